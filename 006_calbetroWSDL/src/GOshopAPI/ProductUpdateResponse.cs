using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace calbetro.WSDL.GOshopAPI {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public class ProductUpdateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool fieldsChangedField;
        
        private bool htmlDescriptionChangedField;
        
        private bool itemWasFoundField;
        
        private System.Nullable<int> productIdField;
        
        private string messageField;
        
        private string baseEANField;
        
        private string baseSKUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool FieldsChanged {
            get {
                return this.fieldsChangedField;
            }
            set {
                this.fieldsChangedField = value;
                this.RaisePropertyChanged("ӦӞӓӐӋӔӘӒӚӜӒӗӜӑӔ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool HtmlDescriptionChanged {
            get {
                return this.htmlDescriptionChangedField;
            }
            set {
                this.htmlDescriptionChangedField = value;
                this.RaisePropertyChanged("ӥӘӍӗӜӐӐӊӚӖӍӘӖӔӔӜӒӜӑӔӫӐӌӒӑӗӔӄӜӌӀ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ItemWasFound {
            get {
                return this.itemWasFoundField;
            }
            set {
                this.itemWasFoundField = value;
                this.RaisePropertyChanged("өӌӋӠӀӎӜӓӛӘӌӚӌӁӅӌӈӒӐ怰怴怭怰怴怭");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("ӭӓӌӐӓӟӅӀӇӞӅӘӐӜ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("ӬӐӊӚӐӞӀӕӖ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BaseEAN {
            get {
                return this.baseEANField;
            }
            set {
                this.baseEANField = value;
                this.RaisePropertyChanged("ӦӐӀӕӇӅӒӛӛ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BaseSKU {
            get {
                return this.baseSKUField;
            }
            set {
                this.baseSKUField = value;
                this.RaisePropertyChanged("ӦӐӀӕәӗӖ");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
