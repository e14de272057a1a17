using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace calbetro.WSDL.SandboxDPD
{
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class dpdPickupCallParamsV3 : INotifyPropertyChanged
    {
        private int checkSumField;

        private bool checkSumFieldSpecified;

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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public int checkSum
        {
            get
            {
                return checkSumField;
            }
            set
            {
                checkSumField = value;
                RaisePropertyChanged("checkSum");
            }
        }

        [XmlIgnore]
        public bool checkSumSpecified
        {
            get
            {
                return checkSumFieldSpecified;
            }
            set
            {
                checkSumFieldSpecified = value;
                RaisePropertyChanged("checkSumSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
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
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class pickupCallSimplifiedDetailsDPPV1 : INotifyPropertyChanged
    {
        private pickupPackagesParamsDPPV1 packagesParamsField;

        private pickupCustomerDPPV1 pickupCustomerField;

        private pickupPayerDPPV1 pickupPayerField;

        private pickupSenderDPPV1 pickupSenderField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public pickupPackagesParamsDPPV1 packagesParams
        {
            get
            {
                return packagesParamsField;
            }
            set
            {
                packagesParamsField = value;
                RaisePropertyChanged("packagesParams");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public pickupCustomerDPPV1 pickupCustomer
        {
            get
            {
                return pickupCustomerField;
            }
            set
            {
                pickupCustomerField = value;
                RaisePropertyChanged("pickupCustomer");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public pickupPayerDPPV1 pickupPayer
        {
            get
            {
                return pickupPayerField;
            }
            set
            {
                pickupPayerField = value;
                RaisePropertyChanged("pickupPayer");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public pickupSenderDPPV1 pickupSender
        {
            get
            {
                return pickupSenderField;
            }
            set
            {
                pickupSenderField = value;
                RaisePropertyChanged("pickupSender");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    public class pickupPackagesParamsDPPV1 : INotifyPropertyChanged
    {
        private bool doxField;

        private bool doxFieldSpecified;

        private int doxCountField;

        private bool doxCountFieldSpecified;

        private bool palletField;

        private bool palletFieldSpecified;

        private double palletMaxHeightField;

        private bool palletMaxHeightFieldSpecified;

        private double palletMaxWeightField;

        private bool palletMaxWeightFieldSpecified;

        private int palletsCountField;

        private bool palletsCountFieldSpecified;

        private double palletsWeightField;

        private bool palletsWeightFieldSpecified;

        private double parcelMaxDepthField;

        private bool parcelMaxDepthFieldSpecified;

        private double parcelMaxHeightField;

        private bool parcelMaxHeightFieldSpecified;

        private double parcelMaxWeightField;

        private bool parcelMaxWeightFieldSpecified;

        private double parcelMaxWidthField;

        private bool parcelMaxWidthFieldSpecified;

        private int parcelsCountField;

        private bool parcelsCountFieldSpecified;

        private double parcelsWeightField;

        private bool parcelsWeightFieldSpecified;

        private bool standardParcelField;

        private bool standardParcelFieldSpecified;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public bool dox
        {
            get
            {
                return doxField;
            }
            set
            {
                doxField = value;
                RaisePropertyChanged("dox");
            }
        }

        [XmlIgnore]
        public bool doxSpecified
        {
            get
            {
                return doxFieldSpecified;
            }
            set
            {
                doxFieldSpecified = value;
                RaisePropertyChanged("doxSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int doxCount
        {
            get
            {
                return doxCountField;
            }
            set
            {
                doxCountField = value;
                RaisePropertyChanged("doxCount");
            }
        }

        [XmlIgnore]
        public bool doxCountSpecified
        {
            get
            {
                return doxCountFieldSpecified;
            }
            set
            {
                doxCountFieldSpecified = value;
                RaisePropertyChanged("doxCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public bool pallet
        {
            get
            {
                return palletField;
            }
            set
            {
                palletField = value;
                RaisePropertyChanged("pallet");
            }
        }

        [XmlIgnore]
        public bool palletSpecified
        {
            get
            {
                return palletFieldSpecified;
            }
            set
            {
                palletFieldSpecified = value;
                RaisePropertyChanged("palletSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public double palletMaxHeight
        {
            get
            {
                return palletMaxHeightField;
            }
            set
            {
                palletMaxHeightField = value;
                RaisePropertyChanged("palletMaxHeight");
            }
        }

        [XmlIgnore]
        public bool palletMaxHeightSpecified
        {
            get
            {
                return palletMaxHeightFieldSpecified;
            }
            set
            {
                palletMaxHeightFieldSpecified = value;
                RaisePropertyChanged("palletMaxHeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public double palletMaxWeight
        {
            get
            {
                return palletMaxWeightField;
            }
            set
            {
                palletMaxWeightField = value;
                RaisePropertyChanged("palletMaxWeight");
            }
        }

        [XmlIgnore]
        public bool palletMaxWeightSpecified
        {
            get
            {
                return palletMaxWeightFieldSpecified;
            }
            set
            {
                palletMaxWeightFieldSpecified = value;
                RaisePropertyChanged("palletMaxWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public int palletsCount
        {
            get
            {
                return palletsCountField;
            }
            set
            {
                palletsCountField = value;
                RaisePropertyChanged("palletsCount");
            }
        }

        [XmlIgnore]
        public bool palletsCountSpecified
        {
            get
            {
                return palletsCountFieldSpecified;
            }
            set
            {
                palletsCountFieldSpecified = value;
                RaisePropertyChanged("palletsCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public double palletsWeight
        {
            get
            {
                return palletsWeightField;
            }
            set
            {
                palletsWeightField = value;
                RaisePropertyChanged("palletsWeight");
            }
        }

        [XmlIgnore]
        public bool palletsWeightSpecified
        {
            get
            {
                return palletsWeightFieldSpecified;
            }
            set
            {
                palletsWeightFieldSpecified = value;
                RaisePropertyChanged("palletsWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public double parcelMaxDepth
        {
            get
            {
                return parcelMaxDepthField;
            }
            set
            {
                parcelMaxDepthField = value;
                RaisePropertyChanged("parcelMaxDepth");
            }
        }

        [XmlIgnore]
        public bool parcelMaxDepthSpecified
        {
            get
            {
                return parcelMaxDepthFieldSpecified;
            }
            set
            {
                parcelMaxDepthFieldSpecified = value;
                RaisePropertyChanged("parcelMaxDepthSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public double parcelMaxHeight
        {
            get
            {
                return parcelMaxHeightField;
            }
            set
            {
                parcelMaxHeightField = value;
                RaisePropertyChanged("parcelMaxHeight");
            }
        }

        [XmlIgnore]
        public bool parcelMaxHeightSpecified
        {
            get
            {
                return parcelMaxHeightFieldSpecified;
            }
            set
            {
                parcelMaxHeightFieldSpecified = value;
                RaisePropertyChanged("parcelMaxHeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public double parcelMaxWeight
        {
            get
            {
                return parcelMaxWeightField;
            }
            set
            {
                parcelMaxWeightField = value;
                RaisePropertyChanged("parcelMaxWeight");
            }
        }

        [XmlIgnore]
        public bool parcelMaxWeightSpecified
        {
            get
            {
                return parcelMaxWeightFieldSpecified;
            }
            set
            {
                parcelMaxWeightFieldSpecified = value;
                RaisePropertyChanged("parcelMaxWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public double parcelMaxWidth
        {
            get
            {
                return parcelMaxWidthField;
            }
            set
            {
                parcelMaxWidthField = value;
                RaisePropertyChanged("parcelMaxWidth");
            }
        }

        [XmlIgnore]
        public bool parcelMaxWidthSpecified
        {
            get
            {
                return parcelMaxWidthFieldSpecified;
            }
            set
            {
                parcelMaxWidthFieldSpecified = value;
                RaisePropertyChanged("parcelMaxWidthSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public int parcelsCount
        {
            get
            {
                return parcelsCountField;
            }
            set
            {
                parcelsCountField = value;
                RaisePropertyChanged("parcelsCount");
            }
        }

        [XmlIgnore]
        public bool parcelsCountSpecified
        {
            get
            {
                return parcelsCountFieldSpecified;
            }
            set
            {
                parcelsCountFieldSpecified = value;
                RaisePropertyChanged("parcelsCountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public double parcelsWeight
        {
            get
            {
                return parcelsWeightField;
            }
            set
            {
                parcelsWeightField = value;
                RaisePropertyChanged("parcelsWeight");
            }
        }

        [XmlIgnore]
        public bool parcelsWeightSpecified
        {
            get
            {
                return parcelsWeightFieldSpecified;
            }
            set
            {
                parcelsWeightFieldSpecified = value;
                RaisePropertyChanged("parcelsWeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public bool standardParcel
        {
            get
            {
                return standardParcelField;
            }
            set
            {
                standardParcelField = value;
                RaisePropertyChanged("standardParcel");
            }
        }

        [XmlIgnore]
        public bool standardParcelSpecified
        {
            get
            {
                return standardParcelFieldSpecified;
            }
            set
            {
                standardParcelFieldSpecified = value;
                RaisePropertyChanged("standardParcelSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
