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
public class parcelAppendPAV1 : INotifyPropertyChanged
{
    private string contentField;

    private string customerData1Field;

    private string customerData2Field;

    private string customerData3Field;

    private string referenceField;

    private int sizeXField;

    private bool sizeXFieldSpecified;

    private int sizeYField;

    private bool sizeYFieldSpecified;

    private int sizeZField;

    private bool sizeZFieldSpecified;

    private string weightField;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public string content
    {
        get
        {
            return contentField;
        }
        set
        {
            contentField = value;
            RaisePropertyChanged("content");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
    public string customerData1
    {
        get
        {
            return customerData1Field;
        }
        set
        {
            customerData1Field = value;
            RaisePropertyChanged("customerData1");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public string customerData2
    {
        get
        {
            return customerData2Field;
        }
        set
        {
            customerData2Field = value;
            RaisePropertyChanged("customerData2");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public string customerData3
    {
        get
        {
            return customerData3Field;
        }
        set
        {
            customerData3Field = value;
            RaisePropertyChanged("customerData3");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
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

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
    public int sizeX
    {
        get
        {
            return sizeXField;
        }
        set
        {
            sizeXField = value;
            RaisePropertyChanged("sizeX");
        }
    }

    [XmlIgnore]
    public bool sizeXSpecified
    {
        get
        {
            return sizeXFieldSpecified;
        }
        set
        {
            sizeXFieldSpecified = value;
            RaisePropertyChanged("sizeXSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
    public int sizeY
    {
        get
        {
            return sizeYField;
        }
        set
        {
            sizeYField = value;
            RaisePropertyChanged("sizeY");
        }
    }

    [XmlIgnore]
    public bool sizeYSpecified
    {
        get
        {
            return sizeYFieldSpecified;
        }
        set
        {
            sizeYFieldSpecified = value;
            RaisePropertyChanged("sizeYSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
    public int sizeZ
    {
        get
        {
            return sizeZField;
        }
        set
        {
            sizeZField = value;
            RaisePropertyChanged("sizeZ");
        }
    }

    [XmlIgnore]
    public bool sizeZSpecified
    {
        get
        {
            return sizeZFieldSpecified;
        }
        set
        {
            sizeZFieldSpecified = value;
            RaisePropertyChanged("sizeZSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
    public string weight
    {
        get
        {
            return weightField;
        }
        set
        {
            weightField = value;
            RaisePropertyChanged("weight");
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
