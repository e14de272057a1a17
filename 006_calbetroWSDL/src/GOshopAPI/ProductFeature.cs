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
    public class ProductFeature : object, System.ComponentModel.INotifyPropertyChanged
    {

        private ProductFeatureDictionary[] dictionariesField;

        private string featureNameField;

        private int featureIdField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public ProductFeatureDictionary[] Dictionaries
        {
            get
            {
                return this.dictionariesField;
            }
            set
            {
                this.dictionariesField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(2077301918 >> 4 ^ 129784891));
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string FeatureName
        {
            get
            {
                return this.featureNameField;
            }
            set
            {
                this.featureNameField = value;
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(1762816583 ^ 1762868297));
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
                this.RaisePropertyChanged((string)EncodedStrings.Table.Get(875358108 ^ 875407796));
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
