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
    public class ProductFeatureDictionary : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string featureNameField;

        private string dictionaryValueField;

        private int featureIdField;

        private int dictionaryIdField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FeatureName
        {
            get
            {
                return this.featureNameField;
            }
            set
            {
                this.featureNameField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(688006042 + -1986315009) ^ -1298387305));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DictionaryValue
        {
            get
            {
                return this.dictionaryValueField;
            }
            set
            {
                this.dictionaryValueField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(unchecked(-(1797585291)) ^ -1797633973));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int FeatureId
        {
            get
            {
                return this.featureIdField;
            }
            set
            {
                this.featureIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-801162057 >> 6 ^ -12471590));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int DictionaryId
        {
            get
            {
                return this.dictionaryIdField;
            }
            set
            {
                this.dictionaryIdField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(-801162057 >> 6 ^ -12471662));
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
