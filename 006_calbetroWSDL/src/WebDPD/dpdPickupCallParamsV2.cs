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
public class dpdPickupCallParamsV2 : INotifyPropertyChanged
{
    private pickupCallOperationTypeDPPEnumV1 operationTypeField;

    private bool operationTypeFieldSpecified;

    private string orderNumberField;

    private pickupCallOrderTypeDPPEnumV1 orderTypeField;

    private bool orderTypeFieldSpecified;

    private pickupCallSimplifiedDetailsDPPV1 pickupCallSimplifiedDetailsField;

    private string pickupDateField;

    private string pickupTimeFromField;

    private string pickupTimeToField;

    private pickupCallUpdateModeDPPEnumV1 updateModeField;

    private bool updateModeFieldSpecified;

    private bool waybillsReadyField;

    private bool waybillsReadyFieldSpecified;

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
    public pickupCallOperationTypeDPPEnumV1 operationType
    {
        get
        {
            return operationTypeField;
        }
        set
        {
            operationTypeField = value;
            RaisePropertyChanged("operationType");
        }
    }

    [XmlIgnore]
    public bool operationTypeSpecified
    {
        get
        {
            return operationTypeFieldSpecified;
        }
        set
        {
            operationTypeFieldSpecified = value;
            RaisePropertyChanged("operationTypeSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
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

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
    public pickupCallOrderTypeDPPEnumV1 orderType
    {
        get
        {
            return orderTypeField;
        }
        set
        {
            orderTypeField = value;
            RaisePropertyChanged("orderType");
        }
    }

    [XmlIgnore]
    public bool orderTypeSpecified
    {
        get
        {
            return orderTypeFieldSpecified;
        }
        set
        {
            orderTypeFieldSpecified = value;
            RaisePropertyChanged("orderTypeSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
    public pickupCallSimplifiedDetailsDPPV1 pickupCallSimplifiedDetails
    {
        get
        {
            return pickupCallSimplifiedDetailsField;
        }
        set
        {
            pickupCallSimplifiedDetailsField = value;
            RaisePropertyChanged("pickupCallSimplifiedDetails");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
    public string pickupDate
    {
        get
        {
            return pickupDateField;
        }
        set
        {
            pickupDateField = value;
            RaisePropertyChanged("pickupDate");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
    public string pickupTimeFrom
    {
        get
        {
            return pickupTimeFromField;
        }
        set
        {
            pickupTimeFromField = value;
            RaisePropertyChanged("pickupTimeFrom");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
    public string pickupTimeTo
    {
        get
        {
            return pickupTimeToField;
        }
        set
        {
            pickupTimeToField = value;
            RaisePropertyChanged("pickupTimeTo");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
    public pickupCallUpdateModeDPPEnumV1 updateMode
    {
        get
        {
            return updateModeField;
        }
        set
        {
            updateModeField = value;
            RaisePropertyChanged("updateMode");
        }
    }

    [XmlIgnore]
    public bool updateModeSpecified
    {
        get
        {
            return updateModeFieldSpecified;
        }
        set
        {
            updateModeFieldSpecified = value;
            RaisePropertyChanged("updateModeSpecified");
        }
    }

    [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
    public bool waybillsReady
    {
        get
        {
            return waybillsReadyField;
        }
        set
        {
            waybillsReadyField = value;
            RaisePropertyChanged("waybillsReady");
        }
    }

    [XmlIgnore]
    public bool waybillsReadySpecified
    {
        get
        {
            return waybillsReadyFieldSpecified;
        }
        set
        {
            waybillsReadyFieldSpecified = value;
            RaisePropertyChanged("waybillsReadySpecified");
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
