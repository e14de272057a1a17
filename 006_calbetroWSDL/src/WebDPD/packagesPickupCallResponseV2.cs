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
public class packagesPickupCallResponseV2 : INotifyPropertyChanged
{
    private string orderNumberField;

    private statusInfoPCRV2 statusInfoField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string orderNumber
    {
        get
        {
            return orderNumberField;
        }
        set
        {
            orderNumberField = value;
            RaisePropertyChanged("orderNumber");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public statusInfoPCRV2 statusInfo
    {
        get
        {
            return statusInfoField;
        }
        set
        {
            statusInfoField = value;
            RaisePropertyChanged("statusInfo");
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
