using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using System.Xml;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Web.Services;

namespace calbetro.WSDL.SandboxDPD
{
    [Serializable]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class parcelsAppendResponseV1 : INotifyPropertyChanged
    {
        private invalidFieldPAV1[] invalidFieldsField;

        private parcelsAppendParcelPAV1[] parcelsField;

        private string statusField;

        [XmlElement("invalidFields", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public invalidFieldPAV1[] invalidFields
        {
            get
            {
                return invalidFieldsField;
            }
            set
            {
                invalidFieldsField = value;
                RaisePropertyChanged("invalidFields");
            }
        }

        [XmlElement("parcels", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)]
        public parcelsAppendParcelPAV1[] parcels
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

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("status");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    public class invalidFieldPAV1 : INotifyPropertyChanged
    {
        private string fieldNameField;

        private string infoField;

        private string statusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string fieldName
        {
            get
            {
                return fieldNameField;
            }
            set
            {
                fieldNameField = value;
                RaisePropertyChanged("fieldName");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string info
        {
            get
            {
                return infoField;
            }
            set
            {
                infoField = value;
                RaisePropertyChanged("info");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("status");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [Serializable]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    public class parcelsAppendParcelPAV1 : INotifyPropertyChanged
    {
        private long parcelIdField;

        private bool parcelIdFieldSpecified;

        private string referenceField;

        private string statusField;

        private string waybillField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public long parcelId
        {
            get
            {
                return parcelIdField;
            }
            set
            {
                parcelIdField = value;
                RaisePropertyChanged("parcelId");
            }
        }

        [XmlIgnore]
        public bool parcelIdSpecified
        {
            get
            {
                return parcelIdFieldSpecified;
            }
            set
            {
                parcelIdFieldSpecified = value;
                RaisePropertyChanged("parcelIdSpecified");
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
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("status");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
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
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "appendParcelsToPackageV1", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    public class appendParcelsToPackageV1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public parcelsAppendV1 parcelsAppend;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
        public authDataV1 authDataV1;

        public appendParcelsToPackageV1()
        {
        }

        public appendParcelsToPackageV1(parcelsAppendV1 parcelsAppend, authDataV1 authDataV1)
        {
            this.parcelsAppend = parcelsAppend;
            this.authDataV1 = authDataV1;
        }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "appendParcelsToPackageV1Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    public class appendParcelsToPackageV1Response
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public parcelsAppendResponseV1 @return;

        public appendParcelsToPackageV1Response()
        {
        }

        public appendParcelsToPackageV1Response(parcelsAppendResponseV1 @return)
        {
            this.@return = @return;
        }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "generateReturnLabelV1", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    public class generateReturnLabelV1
    {
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("waybill", Form = XmlSchemaForm.Unqualified)]
        public string[] returnedWaybillsV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
        public pudoReturnReceiver receiver;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 2)]
        public outputDocFormatDSPEnumV1 outputDocFormatV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 3)]
        public outputDocPageFormatDSPEnumV1 outputDocPageFormatV1;

        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 4)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public outputLabelTypeEnumV2 outputLabelType;

        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 5)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string labelVariant;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 6)]
        public authDataV1 authDataV1;

        public generateReturnLabelV1()
        {
        }

        public generateReturnLabelV1(string[] returnedWaybillsV1, pudoReturnReceiver receiver, outputDocFormatDSPEnumV1 outputDocFormatV1, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, outputLabelTypeEnumV2 outputLabelType, string labelVariant, authDataV1 authDataV1)
        {
            this.returnedWaybillsV1 = returnedWaybillsV1;
            this.receiver = receiver;
            this.outputDocFormatV1 = outputDocFormatV1;
            this.outputDocPageFormatV1 = outputDocPageFormatV1;
            this.outputLabelType = outputLabelType;
            this.labelVariant = labelVariant;
            this.authDataV1 = authDataV1;
        }
    }
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "generateReturnLabelV1Response", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    public class generateReturnLabelV1Response
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public documentGenerationResponseV1 @return;

        public generateReturnLabelV1Response()
        {
        }

        public generateReturnLabelV1Response(documentGenerationResponseV1 @return)
        {
            this.@return = @return;
        }
    }
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    public class senderPlaceV1 : INotifyPropertyChanged
    {
        private string countryCodeField;

        private string zipCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string countryCode
        {
            get
            {
                return countryCodeField;
            }
            set
            {
                countryCodeField = value;
                RaisePropertyChanged("countryCode");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string zipCode
        {
            get
            {
                return zipCodeField;
            }
            set
            {
                zipCodeField = value;
                RaisePropertyChanged("zipCode");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    public class getCourierOrderAvailabilityResponseV1 : INotifyPropertyChanged
    {
        private courierOrderAvailabilityRangeV1[] rangesField;

        private string statusField;

        [XmlElement("ranges", Form = XmlSchemaForm.Unqualified, IsNullable = true, Order = 0)]
        public courierOrderAvailabilityRangeV1[] ranges
        {
            get
            {
                return rangesField;
            }
            set
            {
                rangesField = value;
                RaisePropertyChanged("ranges");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("status");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [Serializable]
    [XmlType(Namespace = "http://dpdservices.dpd.com.pl/")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    public class courierOrderAvailabilityRangeV1 : INotifyPropertyChanged
    {
        private int offsetField;

        private bool offsetFieldSpecified;

        private string rangeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public int offset
        {
            get
            {
                return offsetField;
            }
            set
            {
                offsetField = value;
                RaisePropertyChanged("offset");
            }
        }

        [XmlIgnore]
        public bool offsetSpecified
        {
            get
            {
                return offsetFieldSpecified;
            }
            set
            {
                offsetFieldSpecified = value;
                RaisePropertyChanged("offsetSpecified");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string range
        {
            get
            {
                return rangeField;
            }
            set
            {
                rangeField = value;
                RaisePropertyChanged("range");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "getCourierOrderAvailabilityV1", WrapperNamespace = "http://dpdservices.dpd.com.pl/", IsWrapped = true)]
    public class getCourierOrderAvailabilityV1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 0)]
        public senderPlaceV1 senderPlaceV1;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://dpdservices.dpd.com.pl/", Order = 1)]
        public authDataV1 authDataV1;

        public getCourierOrderAvailabilityV1()
        {
        }

        public getCourierOrderAvailabilityV1(senderPlaceV1 senderPlaceV1, authDataV1 authDataV1)
        {
            this.senderPlaceV1 = senderPlaceV1;
            this.authDataV1 = authDataV1;
        }
    }
}
