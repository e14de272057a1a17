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
    public class OrderQuery : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<bool> haveShippingNumberField;
        
        private System.Nullable<bool> haveOuterSystemIdField;
        
        private System.Nullable<System.DateTime> createdLaterThanField;
        
        private System.Nullable<System.DateTime> createdSoonerThanField;
        
        private int[] inStateIdField;
        
        private string withOuterSystemIdField;
        
        private int pageSizeField;
        
        private int pageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<bool> HaveShippingNumber {
            get {
                return this.haveShippingNumberField;
            }
            set {
                this.haveShippingNumberField = value;
                this.RaisePropertyChanged("ӥӘӍӞӑӀӂӀ形厍厌厍厌幉广厌厍厃厌户厈厒压压厈");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<bool> HaveOuterSystemId {
            get {
                return this.haveOuterSystemIdField;
            }
            set {
                this.haveOuterSystemIdField = value;
                this.RaisePropertyChanged("ӥӘӍӞӑӀӂӀѫѥѩѩѫѭѠѥѩѭѥѩѫѭѠѕѭѫѭѦѭѥѩ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> CreatedLaterThan {
            get {
                return this.createdLaterThanField;
            }
            set {
                this.createdLaterThanField = value;
                this.RaisePropertyChanged("ӬӞӀӇӞӍӞӕӁӄӌӐӄӔӛ丕丕丬丕丕丕丕");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> CreatedSoonerThan {
            get {
                return this.createdSoonerThanField;
            }
            set {
                this.createdSoonerThanField = value;
                this.RaisePropertyChanged("ӬӞӀӇӞӍӞӕӁӄӌӐӄӔӛ\u2ff2\u2ff2\u2ff2\u2ff2\u2ff2\u2ff3\u2ffa\u2fe4\u2ff6\u2ff6\u2ff2\u2ff2\u2ff2\u2ff3痢\u2ff2\u2fef");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public int[] InStateId {
            get {
                return this.inStateIdField;
            }
            set {
                this.inStateIdField = value;
                this.RaisePropertyChanged("ӨӞӊӤӐӞӊӨӞӐ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string WithOuterSystemId {
            get {
                return this.withOuterSystemIdField;
            }
            set {
                this.withOuterSystemIdField = value;
                this.RaisePropertyChanged("ӥӘӍӞӑӀӂӀӡӐӎӐӚәӚӓӔӀӕӐӚӔӛ远");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int PageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                this.RaisePropertyChanged("痹痯痹痮痾痵痭痯痴痯痫痰痴痯痵痣痤");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int Page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                this.RaisePropertyChanged("\u2ffa\u2ffe\u2feb\u2ffa");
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
