using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace calbetro.WSDL.GOshopAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://goshop.pl/soapapi")]
    public class OrderUpdateQuery : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int orderIdField;

        private System.Nullable<int> newStateIdField;

        private string newShippingNumberField;

        private string newOuterSystemIDField;

        private string newOuterSystemContentField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-1409307666 << 6 ^ -1329668));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public System.Nullable<int> NewStateId
        {
            get
            {
                return this.newStateIdField;
            }
            set
            {
                this.newStateIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-(-2142340508)) ^ 2142292754));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string NewShippingNumber
        {
            get
            {
                return this.newShippingNumberField;
            }
            set
            {
                this.newShippingNumberField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-1246614913 - 1601328193) ^ 1446942872));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string NewOuterSystemID
        {
            get
            {
                return this.newOuterSystemIDField;
            }
            set
            {
                this.newOuterSystemIDField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(688006042 + -1986315009) ^ -1298387371));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string NewOuterSystemContent
        {
            get
            {
                return this.newOuterSystemContentField;
            }
            set
            {
                this.newOuterSystemContentField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1685427016 ^ 1685380536));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propertyChanged2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, propertyChanged2);
                }
                while ((object)handler != propertyChanged2);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propertyChanged2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, propertyChanged2);
                }
                while ((object)handler != propertyChanged2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
