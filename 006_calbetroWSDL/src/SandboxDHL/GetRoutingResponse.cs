using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace calbetro.WSDL.SandboxDHL
{
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(Namespace = "https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public class GetRoutingResponse : INotifyPropertyChanged
    {
        private string shipperEXDepotField;
        private string shipperDRDepotField;
        private string receiverEXDepotField;
        private string receiverDRDepotField;
        private string weekEXRoadField;
        private string weekDRRoadField;
        private string saturdayEXRoadField;
        private string saturdayDRRoadField;
        private string eX_PNField;
        private string eX_WTField;
        private string eX_SRField;
        private string eX_CZField;
        private string eX_PTField;
        private string eX_SOField;
        private string dR_PNField;
        private string dR_WTField;
        private string dR_SRField;
        private string dR_CZField;
        private string dR_PTField;
        private string dR_SOField;
        private string w_PNField;
        private string w_WTField;
        private string w_SRField;
        private string w_CZField;
        private string w_PTField;
        public event PropertyChangedEventHandler PropertyChanged;
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string shipperEXDepot
        {
            get
            {
                return shipperEXDepotField;
            }
            set
            {
                shipperEXDepotField = value;
                RaisePropertyChanged("shipperEXDepot");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string shipperDRDepot
        {
            get
            {
                return shipperDRDepotField;
            }
            set
            {
                shipperDRDepotField = value;
                RaisePropertyChanged("shipperDRDepot");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string receiverEXDepot
        {
            get
            {
                return receiverEXDepotField;
            }
            set
            {
                receiverEXDepotField = value;
                RaisePropertyChanged("receiverEXDepot");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string receiverDRDepot
        {
            get
            {
                return receiverDRDepotField;
            }
            set
            {
                receiverDRDepotField = value;
                RaisePropertyChanged("receiverDRDepot");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string weekEXRoad
        {
            get
            {
                return weekEXRoadField;
            }
            set
            {
                weekEXRoadField = value;
                RaisePropertyChanged("weekEXRoad");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string weekDRRoad
        {
            get
            {
                return weekDRRoadField;
            }
            set
            {
                weekDRRoadField = value;
                RaisePropertyChanged("weekDRRoad");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string saturdayEXRoad
        {
            get
            {
                return saturdayEXRoadField;
            }
            set
            {
                saturdayEXRoadField = value;
                RaisePropertyChanged("saturdayEXRoad");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string saturdayDRRoad
        {
            get
            {
                return saturdayDRRoadField;
            }
            set
            {
                saturdayDRRoadField = value;
                RaisePropertyChanged("saturdayDRRoad");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_PN
        {
            get
            {
                return eX_PNField;
            }
            set
            {
                eX_PNField = value;
                RaisePropertyChanged("EX_PN");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_WT
        {
            get
            {
                return eX_WTField;
            }
            set
            {
                eX_WTField = value;
                RaisePropertyChanged("EX_WT");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_SR
        {
            get
            {
                return eX_SRField;
            }
            set
            {
                eX_SRField = value;
                RaisePropertyChanged("EX_SR");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_CZ
        {
            get
            {
                return eX_CZField;
            }
            set
            {
                eX_CZField = value;
                RaisePropertyChanged("EX_CZ");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_PT
        {
            get
            {
                return eX_PTField;
            }
            set
            {
                eX_PTField = value;
                RaisePropertyChanged("EX_PT");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string EX_SO
        {
            get
            {
                return eX_SOField;
            }
            set
            {
                eX_SOField = value;
                RaisePropertyChanged("EX_SO");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_PN
        {
            get
            {
                return dR_PNField;
            }
            set
            {
                dR_PNField = value;
                RaisePropertyChanged("DR_PN");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_WT
        {
            get
            {
                return dR_WTField;
            }
            set
            {
                dR_WTField = value;
                RaisePropertyChanged("DR_WT");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_SR
        {
            get
            {
                return dR_SRField;
            }
            set
            {
                dR_SRField = value;
                RaisePropertyChanged("DR_SR");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_CZ
        {
            get
            {
                return dR_CZField;
            }
            set
            {
                dR_CZField = value;
                RaisePropertyChanged("DR_CZ");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_PT
        {
            get
            {
                return dR_PTField;
            }
            set
            {
                dR_PTField = value;
                RaisePropertyChanged("DR_PT");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DR_SO
        {
            get
            {
                return dR_SOField;
            }
            set
            {
                dR_SOField = value;
                RaisePropertyChanged("DR_SO");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string W_PN
        {
            get
            {
                return w_PNField;
            }
            set
            {
                w_PNField = value;
                RaisePropertyChanged("W_PN");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string W_WT
        {
            get
            {
                return w_WTField;
            }
            set
            {
                w_WTField = value;
                RaisePropertyChanged("W_WT");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string W_SR
        {
            get
            {
                return w_SRField;
            }
            set
            {
                w_SRField = value;
                RaisePropertyChanged("W_SR");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string W_CZ
        {
            get
            {
                return w_CZField;
            }
            set
            {
                w_CZField = value;
                RaisePropertyChanged("W_CZ");
            }
        }
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string W_PT
        {
            get
            {
                return w_PTField;
            }
            set
            {
                w_PTField = value;
                RaisePropertyChanged("W_PT");
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public GetRoutingResponse()
        {
        }
    }
}
