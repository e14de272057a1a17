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
public class parcelsAppendSearchCriteriaPAV1 : INotifyPropertyChanged
{
    private long packageIdField;

    private string referenceField;

    private string waybillField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public long packageId
    {
        get
        {
            return packageIdField;
        }
        set
        {
            packageIdField = value;
            RaisePropertyChanged("packageId");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string reference
    {
        get
        {
            return referenceField;
        }
        set
        {
            referenceField = value;
            RaisePropertyChanged("reference");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string waybill
    {
        get
        {
            return waybillField;
        }
        set
        {
            waybillField = value;
            RaisePropertyChanged("waybill");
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
