using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace calbetro.WSDL.WebDPD;

[DebuggerStepThrough]
[GeneratedCode("System.Xml", "4.8.9037.0")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
[Serializable]
public class parcelsAppendV1 : INotifyPropertyChanged
{
    private parcelsAppendSearchCriteriaPAV1 packagesearchCriteriaField;

    private parcelAppendPAV1[] parcelsField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public parcelsAppendSearchCriteriaPAV1 packagesearchCriteria
    {
        get
        {
            return packagesearchCriteriaField;
        }
        set
        {
            packagesearchCriteriaField = value;
            RaisePropertyChanged("packagesearchCriteria");
        }
    }

    [XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
    public parcelAppendPAV1[] parcels
    {
        get
        {
            return parcelsField;
        }
        set
        {
            parcelsField = value;
            RaisePropertyChanged("parcels");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChangedEventHandler propertyChanged = PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
