namespace mellaZo.pl.action.iserwis2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataExSoap", Namespace="AIS.WS.ADE")]
    public class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Order_Items_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_ChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Items_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_Address_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UPS_Tracking_FreightBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback UPS_Tracking_InvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ApproximateCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_GetByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_TechSpecs_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_TechSpecs_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_TechSpecs_GetBySubGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Pictures_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Pictures_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Pictures_GetBySubGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Groups_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Producers_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Assoc_GetBySubGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Assoc_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_EAN_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback File_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback File_UploadDoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Files_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Files_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangeAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback Invoices_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Invoice_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceItems_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceSummaryItems_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback WSGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_CheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_ConfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_StatusGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_CheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_HeaderGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_HeadersGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_CancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_RealizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangeCashOnDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Detail_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_Move_ReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetInvoiceNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangePaymentTypeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public DataEx() {
            Url = global::mellaZo.Properties.Settings.Default.mellaZo_pl_action_iserwis2_DataEx;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event Order_Items_GetCompletedEventHandler Order_Items_GetCompleted;
        
        /// <remarks/>
        public event Order_Item_AddCompletedEventHandler Order_Item_AddCompleted;
        
        /// <remarks/>
        public event Order_Item_RemoveCompletedEventHandler Order_Item_RemoveCompleted;
        
        /// <remarks/>
        public event Order_Item_ChangeCompletedEventHandler Order_Item_ChangeCompleted;
        
        /// <remarks/>
        public event Order_Items_AddCompletedEventHandler Order_Items_AddCompleted;
        
        /// <remarks/>
        public event SSI_Address_GetCompletedEventHandler SSI_Address_GetCompleted;
        
        /// <remarks/>
        public event UPS_Tracking_FreightBillCompletedEventHandler UPS_Tracking_FreightBillCompleted;
        
        /// <remarks/>
        public event UPS_Tracking_InvoiceCompletedEventHandler UPS_Tracking_InvoiceCompleted;
        
        /// <remarks/>
        public event Order_ApproximateCostCompletedEventHandler Order_ApproximateCostCompleted;
        
        /// <remarks/>
        public event Products_GetCompletedEventHandler Products_GetCompleted;
        
        /// <remarks/>
        public event Products_GetByGroupIDCompletedEventHandler Products_GetByGroupIDCompleted;
        
        /// <remarks/>
        public event Product_GetCompletedEventHandler Product_GetCompleted;
        
        /// <remarks/>
        public event Product_TechSpecs_GetCompletedEventHandler Product_TechSpecs_GetCompleted;
        
        /// <remarks/>
        public event Products_TechSpecs_GetCompletedEventHandler Products_TechSpecs_GetCompleted;
        
        /// <remarks/>
        public event Products_TechSpecs_GetBySubGroupCompletedEventHandler Products_TechSpecs_GetBySubGroupCompleted;
        
        /// <remarks/>
        public event Products_Pictures_GetCompletedEventHandler Products_Pictures_GetCompleted;
        
        /// <remarks/>
        public event Product_Pictures_GetCompletedEventHandler Product_Pictures_GetCompleted;
        
        /// <remarks/>
        public event Product_Pictures_GetBySubGroupIDCompletedEventHandler Product_Pictures_GetBySubGroupIDCompleted;
        
        /// <remarks/>
        public event Product_Groups_GetCompletedEventHandler Product_Groups_GetCompleted;
        
        /// <remarks/>
        public event Product_Producers_GetCompletedEventHandler Product_Producers_GetCompleted;
        
        /// <remarks/>
        public event Products_Assoc_GetBySubGroupCompletedEventHandler Products_Assoc_GetBySubGroupCompleted;
        
        /// <remarks/>
        public event Products_Assoc_GetCompletedEventHandler Products_Assoc_GetCompleted;
        
        /// <remarks/>
        public event Products_EAN_GetCompletedEventHandler Products_EAN_GetCompleted;
        
        /// <remarks/>
        public event File_AddCompletedEventHandler File_AddCompleted;
        
        /// <remarks/>
        public event File_UploadDoneCompletedEventHandler File_UploadDoneCompleted;
        
        /// <remarks/>
        public event Files_GetCompletedEventHandler Files_GetCompleted;
        
        /// <remarks/>
        public event Files_RemoveCompletedEventHandler Files_RemoveCompleted;
        
        /// <remarks/>
        public event Address_GetCompletedEventHandler Address_GetCompleted;
        
        /// <remarks/>
        public event Address_AddCompletedEventHandler Address_AddCompleted;
        
        /// <remarks/>
        public event Order_ChangeAddressCompletedEventHandler Order_ChangeAddressCompleted;
        
        /// <remarks/>
        public event Invoices_GetCompletedEventHandler Invoices_GetCompleted;
        
        /// <remarks/>
        public event Invoice_GetCompletedEventHandler Invoice_GetCompleted;
        
        /// <remarks/>
        public event InvoiceItems_GetCompletedEventHandler InvoiceItems_GetCompleted;
        
        /// <remarks/>
        public event InvoiceSummaryItems_GetCompletedEventHandler InvoiceSummaryItems_GetCompleted;
        
        /// <remarks/>
        public event WSGetInfoCompletedEventHandler WSGetInfoCompleted;
        
        /// <remarks/>
        public event Order_SSI_AddCompletedEventHandler Order_SSI_AddCompleted;
        
        /// <remarks/>
        public event Order_SSI_RemoveCompletedEventHandler Order_SSI_RemoveCompleted;
        
        /// <remarks/>
        public event Order_SSI_CheckCompletedEventHandler Order_SSI_CheckCompleted;
        
        /// <remarks/>
        public event Order_SSI_ConfirmCompletedEventHandler Order_SSI_ConfirmCompleted;
        
        /// <remarks/>
        public event Order_SSI_StatusGetCompletedEventHandler Order_SSI_StatusGetCompleted;
        
        /// <remarks/>
        public event Order_AddCompletedEventHandler Order_AddCompleted;
        
        /// <remarks/>
        public event Order_CheckCompletedEventHandler Order_CheckCompleted;
        
        /// <remarks/>
        public event Order_HeaderGetCompletedEventHandler Order_HeaderGetCompleted;
        
        /// <remarks/>
        public event Order_HeadersGetAllCompletedEventHandler Order_HeadersGetAllCompleted;
        
        /// <remarks/>
        public event Order_CancelCompletedEventHandler Order_CancelCompleted;
        
        /// <remarks/>
        public event Order_RealizationCompletedEventHandler Order_RealizationCompleted;
        
        /// <remarks/>
        public event Order_ChangeCashOnDeliveryCompletedEventHandler Order_ChangeCashOnDeliveryCompleted;
        
        /// <remarks/>
        public event Order_SetPasswordCompletedEventHandler Order_SetPasswordCompleted;
        
        /// <remarks/>
        public event Order_Detail_GetCompletedEventHandler Order_Detail_GetCompleted;
        
        /// <remarks/>
        public event Order_Item_Move_ReservationCompletedEventHandler Order_Item_Move_ReservationCompleted;
        
        /// <remarks/>
        public event Order_GetInvoiceNumberCompletedEventHandler Order_GetInvoiceNumberCompleted;
        
        /// <remarks/>
        public event Order_ChangePaymentTypeCompletedEventHandler Order_ChangePaymentTypeCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Items_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEOrderItem[] Order_Items_Get(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_Items_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((DEOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_Items_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_Items_GetAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_Items_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_Items_GetOperationCompleted == null)) {
                this.Order_Items_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Items_GetOperationCompleted);
            }
            this.InvokeAsync("Order_Items_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_Items_GetOperationCompleted, userState);
        }
        
        private void OnOrder_Items_GetOperationCompleted(object arg) {
            if ((this.Order_Items_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Items_GetCompleted(this, new Order_Items_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Add(string CustomerID, string UserName, string UserPassword, string ActionOrderID, string PartnerOrderID, string ProductID, int OrderedQuantity, string PartnerProductID, DEBackOrderType BackOrderType) {
            object[] results = this.Invoke("Order_Item_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        PartnerOrderID,
                        ProductID,
                        OrderedQuantity,
                        PartnerProductID,
                        BackOrderType});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Item_AddAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, string PartnerOrderID, string ProductID, int OrderedQuantity, string PartnerProductID, DEBackOrderType BackOrderType) {
            this.Order_Item_AddAsync(CustomerID, UserName, UserPassword, ActionOrderID, PartnerOrderID, ProductID, OrderedQuantity, PartnerProductID, BackOrderType, null);
        }
        
        /// <remarks/>
        public void Order_Item_AddAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, string PartnerOrderID, string ProductID, int OrderedQuantity, string PartnerProductID, DEBackOrderType BackOrderType, object userState) {
            if ((this.Order_Item_AddOperationCompleted == null)) {
                this.Order_Item_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_AddOperationCompleted);
            }
            this.InvokeAsync("Order_Item_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        PartnerOrderID,
                        ProductID,
                        OrderedQuantity,
                        PartnerProductID,
                        BackOrderType}, this.Order_Item_AddOperationCompleted, userState);
        }
        
        private void OnOrder_Item_AddOperationCompleted(object arg) {
            if ((this.Order_Item_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Item_AddCompleted(this, new Order_Item_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Remove(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int LineNumber) {
            object[] results = this.Invoke("Order_Item_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        ProductID,
                        LineNumber});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Item_RemoveAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int LineNumber) {
            this.Order_Item_RemoveAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, ProductID, LineNumber, null);
        }
        
        /// <remarks/>
        public void Order_Item_RemoveAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int LineNumber, object userState) {
            if ((this.Order_Item_RemoveOperationCompleted == null)) {
                this.Order_Item_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_RemoveOperationCompleted);
            }
            this.InvokeAsync("Order_Item_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        ProductID,
                        LineNumber}, this.Order_Item_RemoveOperationCompleted, userState);
        }
        
        private void OnOrder_Item_RemoveOperationCompleted(object arg) {
            if ((this.Order_Item_RemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Item_RemoveCompleted(this, new Order_Item_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Change", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Change(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int Quantity, int LineNumber) {
            object[] results = this.Invoke("Order_Item_Change", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        ProductID,
                        Quantity,
                        LineNumber});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Item_ChangeAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int Quantity, int LineNumber) {
            this.Order_Item_ChangeAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, ProductID, Quantity, LineNumber, null);
        }
        
        /// <remarks/>
        public void Order_Item_ChangeAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string ProductID, int Quantity, int LineNumber, object userState) {
            if ((this.Order_Item_ChangeOperationCompleted == null)) {
                this.Order_Item_ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_ChangeOperationCompleted);
            }
            this.InvokeAsync("Order_Item_Change", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        ProductID,
                        Quantity,
                        LineNumber}, this.Order_Item_ChangeOperationCompleted, userState);
        }
        
        private void OnOrder_Item_ChangeOperationCompleted(object arg) {
            if ((this.Order_Item_ChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Item_ChangeCompleted(this, new Order_Item_ChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Items_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo[] Order_Items_Add(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, DEOrderItem[] Items) {
            object[] results = this.Invoke("Order_Items_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        Items});
            return ((ResultInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_Items_AddAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, DEOrderItem[] Items) {
            this.Order_Items_AddAsync(CustomerID, UserName, UserPassword, PartnerOrderID, Items, null);
        }
        
        /// <remarks/>
        public void Order_Items_AddAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, DEOrderItem[] Items, object userState) {
            if ((this.Order_Items_AddOperationCompleted == null)) {
                this.Order_Items_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Items_AddOperationCompleted);
            }
            this.InvokeAsync("Order_Items_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        Items}, this.Order_Items_AddOperationCompleted, userState);
        }
        
        private void OnOrder_Items_AddOperationCompleted(object arg) {
            if ((this.Order_Items_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Items_AddCompleted(this, new Order_Items_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_Address_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSI_Address[] SSI_Address_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("SSI_Address_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((SSI_Address[])(results[0]));
        }
        
        /// <remarks/>
        public void SSI_Address_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.SSI_Address_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void SSI_Address_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.SSI_Address_GetOperationCompleted == null)) {
                this.SSI_Address_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_Address_GetOperationCompleted);
            }
            this.InvokeAsync("SSI_Address_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.SSI_Address_GetOperationCompleted, userState);
        }
        
        private void OnSSI_Address_GetOperationCompleted(object arg) {
            if ((this.SSI_Address_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSI_Address_GetCompleted(this, new SSI_Address_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/UPS_Tracking_FreightBill", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEShipperActivity[] UPS_Tracking_FreightBill(string CustomerID, string UserName, string UserPassword, string FreightBill) {
            object[] results = this.Invoke("UPS_Tracking_FreightBill", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        FreightBill});
            return ((DEShipperActivity[])(results[0]));
        }
        
        /// <remarks/>
        public void UPS_Tracking_FreightBillAsync(string CustomerID, string UserName, string UserPassword, string FreightBill) {
            this.UPS_Tracking_FreightBillAsync(CustomerID, UserName, UserPassword, FreightBill, null);
        }
        
        /// <remarks/>
        public void UPS_Tracking_FreightBillAsync(string CustomerID, string UserName, string UserPassword, string FreightBill, object userState) {
            if ((this.UPS_Tracking_FreightBillOperationCompleted == null)) {
                this.UPS_Tracking_FreightBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUPS_Tracking_FreightBillOperationCompleted);
            }
            this.InvokeAsync("UPS_Tracking_FreightBill", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        FreightBill}, this.UPS_Tracking_FreightBillOperationCompleted, userState);
        }
        
        private void OnUPS_Tracking_FreightBillOperationCompleted(object arg) {
            if ((this.UPS_Tracking_FreightBillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UPS_Tracking_FreightBillCompleted(this, new UPS_Tracking_FreightBillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/UPS_Tracking_Invoice", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEShipperActivity[] UPS_Tracking_Invoice(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            object[] results = this.Invoke("UPS_Tracking_Invoice", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID});
            return ((DEShipperActivity[])(results[0]));
        }
        
        /// <remarks/>
        public void UPS_Tracking_InvoiceAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            this.UPS_Tracking_InvoiceAsync(CustomerID, UserName, UserPassword, InvoiceID, null);
        }
        
        /// <remarks/>
        public void UPS_Tracking_InvoiceAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID, object userState) {
            if ((this.UPS_Tracking_InvoiceOperationCompleted == null)) {
                this.UPS_Tracking_InvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUPS_Tracking_InvoiceOperationCompleted);
            }
            this.InvokeAsync("UPS_Tracking_Invoice", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID}, this.UPS_Tracking_InvoiceOperationCompleted, userState);
        }
        
        private void OnUPS_Tracking_InvoiceOperationCompleted(object arg) {
            if ((this.UPS_Tracking_InvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UPS_Tracking_InvoiceCompleted(this, new UPS_Tracking_InvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ApproximateCost", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApproximateCost Order_ApproximateCost(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            object[] results = this.Invoke("Order_ApproximateCost", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID});
            return ((ApproximateCost)(results[0]));
        }
        
        /// <remarks/>
        public void Order_ApproximateCostAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            this.Order_ApproximateCostAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_ApproximateCostAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, object userState) {
            if ((this.Order_ApproximateCostOperationCompleted == null)) {
                this.Order_ApproximateCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ApproximateCostOperationCompleted);
            }
            this.InvokeAsync("Order_ApproximateCost", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID}, this.Order_ApproximateCostOperationCompleted, userState);
        }
        
        private void OnOrder_ApproximateCostOperationCompleted(object arg) {
            if ((this.Order_ApproximateCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ApproximateCostCompleted(this, new Order_ApproximateCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProduct[] Products_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Products_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEProduct[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Products_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Products_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Products_GetOperationCompleted == null)) {
                this.Products_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_GetOperationCompleted);
            }
            this.InvokeAsync("Products_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Products_GetOperationCompleted, userState);
        }
        
        private void OnProducts_GetOperationCompleted(object arg) {
            if ((this.Products_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_GetCompleted(this, new Products_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_GetByGroupID", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProduct[] Products_GetByGroupID(string CustomerID, string UserName, string UserPassword, string GroupID) {
            object[] results = this.Invoke("Products_GetByGroupID", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        GroupID});
            return ((DEProduct[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_GetByGroupIDAsync(string CustomerID, string UserName, string UserPassword, string GroupID) {
            this.Products_GetByGroupIDAsync(CustomerID, UserName, UserPassword, GroupID, null);
        }
        
        /// <remarks/>
        public void Products_GetByGroupIDAsync(string CustomerID, string UserName, string UserPassword, string GroupID, object userState) {
            if ((this.Products_GetByGroupIDOperationCompleted == null)) {
                this.Products_GetByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_GetByGroupIDOperationCompleted);
            }
            this.InvokeAsync("Products_GetByGroupID", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        GroupID}, this.Products_GetByGroupIDOperationCompleted, userState);
        }
        
        private void OnProducts_GetByGroupIDOperationCompleted(object arg) {
            if ((this.Products_GetByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_GetByGroupIDCompleted(this, new Products_GetByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProduct Product_Get(string CustomerID, string UserName, string UserPassword, string ProductID) {
            object[] results = this.Invoke("Product_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID});
            return ((DEProduct)(results[0]));
        }
        
        /// <remarks/>
        public void Product_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID) {
            this.Product_GetAsync(CustomerID, UserName, UserPassword, ProductID, null);
        }
        
        /// <remarks/>
        public void Product_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID, object userState) {
            if ((this.Product_GetOperationCompleted == null)) {
                this.Product_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID}, this.Product_GetOperationCompleted, userState);
        }
        
        private void OnProduct_GetOperationCompleted(object arg) {
            if ((this.Product_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_GetCompleted(this, new Product_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_TechSpecs_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductDescription[] Product_TechSpecs_Get(string CustomerID, string UserName, string UserPassword, string ProductID) {
            object[] results = this.Invoke("Product_TechSpecs_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID});
            return ((DEProductDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void Product_TechSpecs_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID) {
            this.Product_TechSpecs_GetAsync(CustomerID, UserName, UserPassword, ProductID, null);
        }
        
        /// <remarks/>
        public void Product_TechSpecs_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID, object userState) {
            if ((this.Product_TechSpecs_GetOperationCompleted == null)) {
                this.Product_TechSpecs_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_TechSpecs_GetOperationCompleted);
            }
            this.InvokeAsync("Product_TechSpecs_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID}, this.Product_TechSpecs_GetOperationCompleted, userState);
        }
        
        private void OnProduct_TechSpecs_GetOperationCompleted(object arg) {
            if ((this.Product_TechSpecs_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_TechSpecs_GetCompleted(this, new Product_TechSpecs_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_TechSpecs_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductDescription[] Products_TechSpecs_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Products_TechSpecs_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEProductDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_TechSpecs_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Products_TechSpecs_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Products_TechSpecs_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Products_TechSpecs_GetOperationCompleted == null)) {
                this.Products_TechSpecs_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_TechSpecs_GetOperationCompleted);
            }
            this.InvokeAsync("Products_TechSpecs_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Products_TechSpecs_GetOperationCompleted, userState);
        }
        
        private void OnProducts_TechSpecs_GetOperationCompleted(object arg) {
            if ((this.Products_TechSpecs_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_TechSpecs_GetCompleted(this, new Products_TechSpecs_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_TechSpecs_GetBySubGroup", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductDescription[] Products_TechSpecs_GetBySubGroup(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            object[] results = this.Invoke("Products_TechSpecs_GetBySubGroup", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID});
            return ((DEProductDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_TechSpecs_GetBySubGroupAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            this.Products_TechSpecs_GetBySubGroupAsync(CustomerID, UserName, UserPassword, SubGroupID, null);
        }
        
        /// <remarks/>
        public void Products_TechSpecs_GetBySubGroupAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID, object userState) {
            if ((this.Products_TechSpecs_GetBySubGroupOperationCompleted == null)) {
                this.Products_TechSpecs_GetBySubGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_TechSpecs_GetBySubGroupOperationCompleted);
            }
            this.InvokeAsync("Products_TechSpecs_GetBySubGroup", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID}, this.Products_TechSpecs_GetBySubGroupOperationCompleted, userState);
        }
        
        private void OnProducts_TechSpecs_GetBySubGroupOperationCompleted(object arg) {
            if ((this.Products_TechSpecs_GetBySubGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_TechSpecs_GetBySubGroupCompleted(this, new Products_TechSpecs_GetBySubGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Pictures_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEPictures[] Products_Pictures_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Products_Pictures_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEPictures[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_Pictures_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Products_Pictures_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Products_Pictures_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Products_Pictures_GetOperationCompleted == null)) {
                this.Products_Pictures_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_Pictures_GetOperationCompleted);
            }
            this.InvokeAsync("Products_Pictures_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Products_Pictures_GetOperationCompleted, userState);
        }
        
        private void OnProducts_Pictures_GetOperationCompleted(object arg) {
            if ((this.Products_Pictures_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_Pictures_GetCompleted(this, new Products_Pictures_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Pictures_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEPictures[] Product_Pictures_Get(string CustomerID, string UserName, string UserPassword, string ProductID) {
            object[] results = this.Invoke("Product_Pictures_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID});
            return ((DEPictures[])(results[0]));
        }
        
        /// <remarks/>
        public void Product_Pictures_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID) {
            this.Product_Pictures_GetAsync(CustomerID, UserName, UserPassword, ProductID, null);
        }
        
        /// <remarks/>
        public void Product_Pictures_GetAsync(string CustomerID, string UserName, string UserPassword, string ProductID, object userState) {
            if ((this.Product_Pictures_GetOperationCompleted == null)) {
                this.Product_Pictures_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Pictures_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Pictures_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ProductID}, this.Product_Pictures_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Pictures_GetOperationCompleted(object arg) {
            if ((this.Product_Pictures_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_Pictures_GetCompleted(this, new Product_Pictures_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Pictures_GetBySubGroupID", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEPictures[] Product_Pictures_GetBySubGroupID(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            object[] results = this.Invoke("Product_Pictures_GetBySubGroupID", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID});
            return ((DEPictures[])(results[0]));
        }
        
        /// <remarks/>
        public void Product_Pictures_GetBySubGroupIDAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            this.Product_Pictures_GetBySubGroupIDAsync(CustomerID, UserName, UserPassword, SubGroupID, null);
        }
        
        /// <remarks/>
        public void Product_Pictures_GetBySubGroupIDAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID, object userState) {
            if ((this.Product_Pictures_GetBySubGroupIDOperationCompleted == null)) {
                this.Product_Pictures_GetBySubGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Pictures_GetBySubGroupIDOperationCompleted);
            }
            this.InvokeAsync("Product_Pictures_GetBySubGroupID", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID}, this.Product_Pictures_GetBySubGroupIDOperationCompleted, userState);
        }
        
        private void OnProduct_Pictures_GetBySubGroupIDOperationCompleted(object arg) {
            if ((this.Product_Pictures_GetBySubGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_Pictures_GetBySubGroupIDCompleted(this, new Product_Pictures_GetBySubGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Groups_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEGroup[] Product_Groups_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Product_Groups_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void Product_Groups_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Product_Groups_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Product_Groups_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Product_Groups_GetOperationCompleted == null)) {
                this.Product_Groups_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Groups_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Groups_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Product_Groups_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Groups_GetOperationCompleted(object arg) {
            if ((this.Product_Groups_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_Groups_GetCompleted(this, new Product_Groups_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Producers_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProducer[] Product_Producers_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Product_Producers_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEProducer[])(results[0]));
        }
        
        /// <remarks/>
        public void Product_Producers_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Product_Producers_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Product_Producers_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Product_Producers_GetOperationCompleted == null)) {
                this.Product_Producers_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Producers_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Producers_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Product_Producers_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Producers_GetOperationCompleted(object arg) {
            if ((this.Product_Producers_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_Producers_GetCompleted(this, new Product_Producers_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Assoc_GetBySubGroup", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductAssoc[] Products_Assoc_GetBySubGroup(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            object[] results = this.Invoke("Products_Assoc_GetBySubGroup", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID});
            return ((DEProductAssoc[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_Assoc_GetBySubGroupAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID) {
            this.Products_Assoc_GetBySubGroupAsync(CustomerID, UserName, UserPassword, SubGroupID, null);
        }
        
        /// <remarks/>
        public void Products_Assoc_GetBySubGroupAsync(string CustomerID, string UserName, string UserPassword, string SubGroupID, object userState) {
            if ((this.Products_Assoc_GetBySubGroupOperationCompleted == null)) {
                this.Products_Assoc_GetBySubGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_Assoc_GetBySubGroupOperationCompleted);
            }
            this.InvokeAsync("Products_Assoc_GetBySubGroup", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SubGroupID}, this.Products_Assoc_GetBySubGroupOperationCompleted, userState);
        }
        
        private void OnProducts_Assoc_GetBySubGroupOperationCompleted(object arg) {
            if ((this.Products_Assoc_GetBySubGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_Assoc_GetBySubGroupCompleted(this, new Products_Assoc_GetBySubGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Assoc_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductAssoc[] Products_Assoc_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Products_Assoc_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEProductAssoc[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_Assoc_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Products_Assoc_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Products_Assoc_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Products_Assoc_GetOperationCompleted == null)) {
                this.Products_Assoc_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_Assoc_GetOperationCompleted);
            }
            this.InvokeAsync("Products_Assoc_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Products_Assoc_GetOperationCompleted, userState);
        }
        
        private void OnProducts_Assoc_GetOperationCompleted(object arg) {
            if ((this.Products_Assoc_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_Assoc_GetCompleted(this, new Products_Assoc_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_EAN_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEProductEAN[] Products_EAN_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Products_EAN_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEProductEAN[])(results[0]));
        }
        
        /// <remarks/>
        public void Products_EAN_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Products_EAN_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Products_EAN_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Products_EAN_GetOperationCompleted == null)) {
                this.Products_EAN_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_EAN_GetOperationCompleted);
            }
            this.InvokeAsync("Products_EAN_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Products_EAN_GetOperationCompleted, userState);
        }
        
        private void OnProducts_EAN_GetOperationCompleted(object arg) {
            if ((this.Products_EAN_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Products_EAN_GetCompleted(this, new Products_EAN_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/File_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo File_Add(string CustomerID, string UserName, string UserPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, string fileName, string ActionOrderID) {
            object[] results = this.Invoke("File_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        file,
                        fileName,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void File_AddAsync(string CustomerID, string UserName, string UserPassword, byte[] file, string fileName, string ActionOrderID) {
            this.File_AddAsync(CustomerID, UserName, UserPassword, file, fileName, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void File_AddAsync(string CustomerID, string UserName, string UserPassword, byte[] file, string fileName, string ActionOrderID, object userState) {
            if ((this.File_AddOperationCompleted == null)) {
                this.File_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFile_AddOperationCompleted);
            }
            this.InvokeAsync("File_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        file,
                        fileName,
                        ActionOrderID}, this.File_AddOperationCompleted, userState);
        }
        
        private void OnFile_AddOperationCompleted(object arg) {
            if ((this.File_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.File_AddCompleted(this, new File_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/File_UploadDone", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo File_UploadDone(string CustomerID, string UserName, string UserPassword, string ActionOrderID, System.DateTime partnerInvoiceDate) {
            object[] results = this.Invoke("File_UploadDone", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        partnerInvoiceDate});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void File_UploadDoneAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, System.DateTime partnerInvoiceDate) {
            this.File_UploadDoneAsync(CustomerID, UserName, UserPassword, ActionOrderID, partnerInvoiceDate, null);
        }
        
        /// <remarks/>
        public void File_UploadDoneAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, System.DateTime partnerInvoiceDate, object userState) {
            if ((this.File_UploadDoneOperationCompleted == null)) {
                this.File_UploadDoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFile_UploadDoneOperationCompleted);
            }
            this.InvokeAsync("File_UploadDone", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        partnerInvoiceDate}, this.File_UploadDoneOperationCompleted, userState);
        }
        
        private void OnFile_UploadDoneOperationCompleted(object arg) {
            if ((this.File_UploadDoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.File_UploadDoneCompleted(this, new File_UploadDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Files_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Files_Get(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Files_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Files_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Files_GetAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Files_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Files_GetOperationCompleted == null)) {
                this.Files_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFiles_GetOperationCompleted);
            }
            this.InvokeAsync("Files_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Files_GetOperationCompleted, userState);
        }
        
        private void OnFiles_GetOperationCompleted(object arg) {
            if ((this.Files_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Files_GetCompleted(this, new Files_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Files_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Files_Remove(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string FileName) {
            object[] results = this.Invoke("Files_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        FileName});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Files_RemoveAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string FileName) {
            this.Files_RemoveAsync(CustomerID, UserName, UserPassword, PartnerOrderID, FileName, null);
        }
        
        /// <remarks/>
        public void Files_RemoveAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string FileName, object userState) {
            if ((this.Files_RemoveOperationCompleted == null)) {
                this.Files_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFiles_RemoveOperationCompleted);
            }
            this.InvokeAsync("Files_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        FileName}, this.Files_RemoveOperationCompleted, userState);
        }
        
        private void OnFiles_RemoveOperationCompleted(object arg) {
            if ((this.Files_RemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Files_RemoveCompleted(this, new Files_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Address_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEAddress[] Address_Get(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Address_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEAddress[])(results[0]));
        }
        
        /// <remarks/>
        public void Address_GetAsync(string CustomerID, string UserName, string UserPassword) {
            this.Address_GetAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Address_GetAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Address_GetOperationCompleted == null)) {
                this.Address_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_GetOperationCompleted);
            }
            this.InvokeAsync("Address_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Address_GetOperationCompleted, userState);
        }
        
        private void OnAddress_GetOperationCompleted(object arg) {
            if ((this.Address_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_GetCompleted(this, new Address_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Address_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Address_Add(string CustomerID, string UserName, string UserPassword, DECustomerAddress Address) {
            object[] results = this.Invoke("Address_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        Address});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Address_AddAsync(string CustomerID, string UserName, string UserPassword, DECustomerAddress Address) {
            this.Address_AddAsync(CustomerID, UserName, UserPassword, Address, null);
        }
        
        /// <remarks/>
        public void Address_AddAsync(string CustomerID, string UserName, string UserPassword, DECustomerAddress Address, object userState) {
            if ((this.Address_AddOperationCompleted == null)) {
                this.Address_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_AddOperationCompleted);
            }
            this.InvokeAsync("Address_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        Address}, this.Address_AddOperationCompleted, userState);
        }
        
        private void OnAddress_AddOperationCompleted(object arg) {
            if ((this.Address_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_AddCompleted(this, new Address_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangeAddress", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangeAddress(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, DEDeliveryAddresType DeliveryAddresType, string DeliveryAddresID, string CompanyName, string Street, string City, string ZipCode, string Phone, DECountries Country) {
            object[] results = this.Invoke("Order_ChangeAddress", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        DeliveryAddresType,
                        DeliveryAddresID,
                        CompanyName,
                        Street,
                        City,
                        ZipCode,
                        Phone,
                        Country});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_ChangeAddressAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, DEDeliveryAddresType DeliveryAddresType, string DeliveryAddresID, string CompanyName, string Street, string City, string ZipCode, string Phone, DECountries Country) {
            this.Order_ChangeAddressAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, DeliveryAddresType, DeliveryAddresID, CompanyName, Street, City, ZipCode, Phone, Country, null);
        }
        
        /// <remarks/>
        public void Order_ChangeAddressAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, DEDeliveryAddresType DeliveryAddresType, string DeliveryAddresID, string CompanyName, string Street, string City, string ZipCode, string Phone, DECountries Country, object userState) {
            if ((this.Order_ChangeAddressOperationCompleted == null)) {
                this.Order_ChangeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangeAddressOperationCompleted);
            }
            this.InvokeAsync("Order_ChangeAddress", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        DeliveryAddresType,
                        DeliveryAddresID,
                        CompanyName,
                        Street,
                        City,
                        ZipCode,
                        Phone,
                        Country}, this.Order_ChangeAddressOperationCompleted, userState);
        }
        
        private void OnOrder_ChangeAddressOperationCompleted(object arg) {
            if ((this.Order_ChangeAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ChangeAddressCompleted(this, new Order_ChangeAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Invoices_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEInvoice[] Invoices_Get(string CustomerID, string UserName, string UserPassword, System.DateTime From, System.DateTime To) {
            object[] results = this.Invoke("Invoices_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        From,
                        To});
            return ((DEInvoice[])(results[0]));
        }
        
        /// <remarks/>
        public void Invoices_GetAsync(string CustomerID, string UserName, string UserPassword, System.DateTime From, System.DateTime To) {
            this.Invoices_GetAsync(CustomerID, UserName, UserPassword, From, To, null);
        }
        
        /// <remarks/>
        public void Invoices_GetAsync(string CustomerID, string UserName, string UserPassword, System.DateTime From, System.DateTime To, object userState) {
            if ((this.Invoices_GetOperationCompleted == null)) {
                this.Invoices_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoices_GetOperationCompleted);
            }
            this.InvokeAsync("Invoices_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        From,
                        To}, this.Invoices_GetOperationCompleted, userState);
        }
        
        private void OnInvoices_GetOperationCompleted(object arg) {
            if ((this.Invoices_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Invoices_GetCompleted(this, new Invoices_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Invoice_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEInvoice Invoice_Get(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            object[] results = this.Invoke("Invoice_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID});
            return ((DEInvoice)(results[0]));
        }
        
        /// <remarks/>
        public void Invoice_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            this.Invoice_GetAsync(CustomerID, UserName, UserPassword, InvoiceID, null);
        }
        
        /// <remarks/>
        public void Invoice_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID, object userState) {
            if ((this.Invoice_GetOperationCompleted == null)) {
                this.Invoice_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoice_GetOperationCompleted);
            }
            this.InvokeAsync("Invoice_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID}, this.Invoice_GetOperationCompleted, userState);
        }
        
        private void OnInvoice_GetOperationCompleted(object arg) {
            if ((this.Invoice_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Invoice_GetCompleted(this, new Invoice_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/InvoiceItems_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEInvoiceItem[] InvoiceItems_Get(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            object[] results = this.Invoke("InvoiceItems_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID});
            return ((DEInvoiceItem[])(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceItems_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            this.InvoiceItems_GetAsync(CustomerID, UserName, UserPassword, InvoiceID, null);
        }
        
        /// <remarks/>
        public void InvoiceItems_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID, object userState) {
            if ((this.InvoiceItems_GetOperationCompleted == null)) {
                this.InvoiceItems_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceItems_GetOperationCompleted);
            }
            this.InvokeAsync("InvoiceItems_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID}, this.InvoiceItems_GetOperationCompleted, userState);
        }
        
        private void OnInvoiceItems_GetOperationCompleted(object arg) {
            if ((this.InvoiceItems_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceItems_GetCompleted(this, new InvoiceItems_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/InvoiceSummaryItems_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEInvoiceSummaryItem[] InvoiceSummaryItems_Get(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            object[] results = this.Invoke("InvoiceSummaryItems_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID});
            return ((DEInvoiceSummaryItem[])(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceSummaryItems_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID) {
            this.InvoiceSummaryItems_GetAsync(CustomerID, UserName, UserPassword, InvoiceID, null);
        }
        
        /// <remarks/>
        public void InvoiceSummaryItems_GetAsync(string CustomerID, string UserName, string UserPassword, string InvoiceID, object userState) {
            if ((this.InvoiceSummaryItems_GetOperationCompleted == null)) {
                this.InvoiceSummaryItems_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSummaryItems_GetOperationCompleted);
            }
            this.InvokeAsync("InvoiceSummaryItems_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        InvoiceID}, this.InvoiceSummaryItems_GetOperationCompleted, userState);
        }
        
        private void OnInvoiceSummaryItems_GetOperationCompleted(object arg) {
            if ((this.InvoiceSummaryItems_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceSummaryItems_GetCompleted(this, new InvoiceSummaryItems_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/WSGetInfo", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEInfo WSGetInfo() {
            object[] results = this.Invoke("WSGetInfo", new object[0]);
            return ((DEInfo)(results[0]));
        }
        
        /// <remarks/>
        public void WSGetInfoAsync() {
            this.WSGetInfoAsync(null);
        }
        
        /// <remarks/>
        public void WSGetInfoAsync(object userState) {
            if ((this.WSGetInfoOperationCompleted == null)) {
                this.WSGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWSGetInfoOperationCompleted);
            }
            this.InvokeAsync("WSGetInfo", new object[0], this.WSGetInfoOperationCompleted, userState);
        }
        
        private void OnWSGetInfoOperationCompleted(object arg) {
            if ((this.WSGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WSGetInfoCompleted(this, new WSGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Add(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DESSI_Order ssi_order) {
            object[] results = this.Invoke("Order_SSI_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        ssi_order});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SSI_AddAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DESSI_Order ssi_order) {
            this.Order_SSI_AddAsync(CustomerID, UserName, UserPassword, ActionOrderID, ssi_order, null);
        }
        
        /// <remarks/>
        public void Order_SSI_AddAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DESSI_Order ssi_order, object userState) {
            if ((this.Order_SSI_AddOperationCompleted == null)) {
                this.Order_SSI_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_AddOperationCompleted);
            }
            this.InvokeAsync("Order_SSI_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        ssi_order}, this.Order_SSI_AddOperationCompleted, userState);
        }
        
        private void OnOrder_SSI_AddOperationCompleted(object arg) {
            if ((this.Order_SSI_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SSI_AddCompleted(this, new Order_SSI_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Remove(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_SSI_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SSI_RemoveAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_SSI_RemoveAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_SSI_RemoveAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_SSI_RemoveOperationCompleted == null)) {
                this.Order_SSI_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_RemoveOperationCompleted);
            }
            this.InvokeAsync("Order_SSI_Remove", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_SSI_RemoveOperationCompleted, userState);
        }
        
        private void OnOrder_SSI_RemoveOperationCompleted(object arg) {
            if ((this.Order_SSI_RemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SSI_RemoveCompleted(this, new Order_SSI_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Check", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Check(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_SSI_Check", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SSI_CheckAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_SSI_CheckAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_SSI_CheckAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_SSI_CheckOperationCompleted == null)) {
                this.Order_SSI_CheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_CheckOperationCompleted);
            }
            this.InvokeAsync("Order_SSI_Check", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_SSI_CheckOperationCompleted, userState);
        }
        
        private void OnOrder_SSI_CheckOperationCompleted(object arg) {
            if ((this.Order_SSI_CheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SSI_CheckCompleted(this, new Order_SSI_CheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Confirm", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Confirm(string CustomerID, string UserName, string UserPassword, string ActionOrderID, decimal OrderValue, decimal CashOnDelivery) {
            object[] results = this.Invoke("Order_SSI_Confirm", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        OrderValue,
                        CashOnDelivery});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SSI_ConfirmAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, decimal OrderValue, decimal CashOnDelivery) {
            this.Order_SSI_ConfirmAsync(CustomerID, UserName, UserPassword, ActionOrderID, OrderValue, CashOnDelivery, null);
        }
        
        /// <remarks/>
        public void Order_SSI_ConfirmAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, decimal OrderValue, decimal CashOnDelivery, object userState) {
            if ((this.Order_SSI_ConfirmOperationCompleted == null)) {
                this.Order_SSI_ConfirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_ConfirmOperationCompleted);
            }
            this.InvokeAsync("Order_SSI_Confirm", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        OrderValue,
                        CashOnDelivery}, this.Order_SSI_ConfirmOperationCompleted, userState);
        }
        
        private void OnOrder_SSI_ConfirmOperationCompleted(object arg) {
            if ((this.Order_SSI_ConfirmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SSI_ConfirmCompleted(this, new Order_SSI_ConfirmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_StatusGet", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_StatusGet(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_SSI_StatusGet", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SSI_StatusGetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_SSI_StatusGetAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_SSI_StatusGetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_SSI_StatusGetOperationCompleted == null)) {
                this.Order_SSI_StatusGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_StatusGetOperationCompleted);
            }
            this.InvokeAsync("Order_SSI_StatusGet", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_SSI_StatusGetOperationCompleted, userState);
        }
        
        private void OnOrder_SSI_StatusGetOperationCompleted(object arg) {
            if ((this.Order_SSI_StatusGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SSI_StatusGetCompleted(this, new Order_SSI_StatusGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrder Order_Add(string CustomerID, string UserName, string UserPassword, DEOrder Order, bool CreateEmpty) {
            object[] results = this.Invoke("Order_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        Order,
                        CreateEmpty});
            return ((ResultOrder)(results[0]));
        }
        
        /// <remarks/>
        public void Order_AddAsync(string CustomerID, string UserName, string UserPassword, DEOrder Order, bool CreateEmpty) {
            this.Order_AddAsync(CustomerID, UserName, UserPassword, Order, CreateEmpty, null);
        }
        
        /// <remarks/>
        public void Order_AddAsync(string CustomerID, string UserName, string UserPassword, DEOrder Order, bool CreateEmpty, object userState) {
            if ((this.Order_AddOperationCompleted == null)) {
                this.Order_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AddOperationCompleted);
            }
            this.InvokeAsync("Order_Add", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        Order,
                        CreateEmpty}, this.Order_AddOperationCompleted, userState);
        }
        
        private void OnOrder_AddOperationCompleted(object arg) {
            if ((this.Order_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_AddCompleted(this, new Order_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Check", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEOrderState Order_Check(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_Check", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((DEOrderState)(results[0]));
        }
        
        /// <remarks/>
        public void Order_CheckAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_CheckAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_CheckAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_CheckOperationCompleted == null)) {
                this.Order_CheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_CheckOperationCompleted);
            }
            this.InvokeAsync("Order_Check", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_CheckOperationCompleted, userState);
        }
        
        private void OnOrder_CheckOperationCompleted(object arg) {
            if ((this.Order_CheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_CheckCompleted(this, new Order_CheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_HeaderGet", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEOrderHeader Order_HeaderGet(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_HeaderGet", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((DEOrderHeader)(results[0]));
        }
        
        /// <remarks/>
        public void Order_HeaderGetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_HeaderGetAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_HeaderGetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_HeaderGetOperationCompleted == null)) {
                this.Order_HeaderGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_HeaderGetOperationCompleted);
            }
            this.InvokeAsync("Order_HeaderGet", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_HeaderGetOperationCompleted, userState);
        }
        
        private void OnOrder_HeaderGetOperationCompleted(object arg) {
            if ((this.Order_HeaderGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_HeaderGetCompleted(this, new Order_HeaderGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_HeadersGetAll", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEOrderHeader[] Order_HeadersGetAll(string CustomerID, string UserName, string UserPassword) {
            object[] results = this.Invoke("Order_HeadersGetAll", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword});
            return ((DEOrderHeader[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_HeadersGetAllAsync(string CustomerID, string UserName, string UserPassword) {
            this.Order_HeadersGetAllAsync(CustomerID, UserName, UserPassword, null);
        }
        
        /// <remarks/>
        public void Order_HeadersGetAllAsync(string CustomerID, string UserName, string UserPassword, object userState) {
            if ((this.Order_HeadersGetAllOperationCompleted == null)) {
                this.Order_HeadersGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_HeadersGetAllOperationCompleted);
            }
            this.InvokeAsync("Order_HeadersGetAll", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword}, this.Order_HeadersGetAllOperationCompleted, userState);
        }
        
        private void OnOrder_HeadersGetAllOperationCompleted(object arg) {
            if ((this.Order_HeadersGetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_HeadersGetAllCompleted(this, new Order_HeadersGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Cancel", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Cancel(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            object[] results = this.Invoke("Order_Cancel", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_CancelAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            this.Order_CancelAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_CancelAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, object userState) {
            if ((this.Order_CancelOperationCompleted == null)) {
                this.Order_CancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_CancelOperationCompleted);
            }
            this.InvokeAsync("Order_Cancel", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID}, this.Order_CancelOperationCompleted, userState);
        }
        
        private void OnOrder_CancelOperationCompleted(object arg) {
            if ((this.Order_CancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_CancelCompleted(this, new Order_CancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Realization", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Realization(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            object[] results = this.Invoke("Order_Realization", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_RealizationAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID) {
            this.Order_RealizationAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_RealizationAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, object userState) {
            if ((this.Order_RealizationOperationCompleted == null)) {
                this.Order_RealizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_RealizationOperationCompleted);
            }
            this.InvokeAsync("Order_Realization", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID}, this.Order_RealizationOperationCompleted, userState);
        }
        
        private void OnOrder_RealizationOperationCompleted(object arg) {
            if ((this.Order_RealizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_RealizationCompleted(this, new Order_RealizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangeCashOnDelivery", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangeCashOnDelivery(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, decimal CashOnDelivery, DECashOnDeliveryType CashOnDeliveryType) {
            object[] results = this.Invoke("Order_ChangeCashOnDelivery", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        CashOnDelivery,
                        CashOnDeliveryType});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_ChangeCashOnDeliveryAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, decimal CashOnDelivery, DECashOnDeliveryType CashOnDeliveryType) {
            this.Order_ChangeCashOnDeliveryAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, CashOnDelivery, CashOnDeliveryType, null);
        }
        
        /// <remarks/>
        public void Order_ChangeCashOnDeliveryAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, decimal CashOnDelivery, DECashOnDeliveryType CashOnDeliveryType, object userState) {
            if ((this.Order_ChangeCashOnDeliveryOperationCompleted == null)) {
                this.Order_ChangeCashOnDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangeCashOnDeliveryOperationCompleted);
            }
            this.InvokeAsync("Order_ChangeCashOnDelivery", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        CashOnDelivery,
                        CashOnDeliveryType}, this.Order_ChangeCashOnDeliveryOperationCompleted, userState);
        }
        
        private void OnOrder_ChangeCashOnDeliveryOperationCompleted(object arg) {
            if ((this.Order_ChangeCashOnDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ChangeCashOnDeliveryCompleted(this, new Order_ChangeCashOnDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SetPassword", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SetPassword(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string Password) {
            object[] results = this.Invoke("Order_SetPassword", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        Password});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SetPasswordAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string Password) {
            this.Order_SetPasswordAsync(CustomerID, UserName, UserPassword, PartnerOrderID, ActionOrderID, Password, null);
        }
        
        /// <remarks/>
        public void Order_SetPasswordAsync(string CustomerID, string UserName, string UserPassword, string PartnerOrderID, string ActionOrderID, string Password, object userState) {
            if ((this.Order_SetPasswordOperationCompleted == null)) {
                this.Order_SetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SetPasswordOperationCompleted);
            }
            this.InvokeAsync("Order_SetPassword", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        PartnerOrderID,
                        ActionOrderID,
                        Password}, this.Order_SetPasswordOperationCompleted, userState);
        }
        
        private void OnOrder_SetPasswordOperationCompleted(object arg) {
            if ((this.Order_SetPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SetPasswordCompleted(this, new Order_SetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Detail_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DEOrderDetail[] Order_Detail_Get(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_Detail_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((DEOrderDetail[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_Detail_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_Detail_GetAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_Detail_GetAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_Detail_GetOperationCompleted == null)) {
                this.Order_Detail_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Detail_GetOperationCompleted);
            }
            this.InvokeAsync("Order_Detail_Get", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_Detail_GetOperationCompleted, userState);
        }
        
        private void OnOrder_Detail_GetOperationCompleted(object arg) {
            if ((this.Order_Detail_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Detail_GetCompleted(this, new Order_Detail_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Move_Reservation", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Move_Reservation(string CustomerID, string UserName, string UserPassword, string SourceActionOrderID, string TargetActionOrderID, int LineNumber, string ProductID, int Quantity) {
            object[] results = this.Invoke("Order_Item_Move_Reservation", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SourceActionOrderID,
                        TargetActionOrderID,
                        LineNumber,
                        ProductID,
                        Quantity});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Item_Move_ReservationAsync(string CustomerID, string UserName, string UserPassword, string SourceActionOrderID, string TargetActionOrderID, int LineNumber, string ProductID, int Quantity) {
            this.Order_Item_Move_ReservationAsync(CustomerID, UserName, UserPassword, SourceActionOrderID, TargetActionOrderID, LineNumber, ProductID, Quantity, null);
        }
        
        /// <remarks/>
        public void Order_Item_Move_ReservationAsync(string CustomerID, string UserName, string UserPassword, string SourceActionOrderID, string TargetActionOrderID, int LineNumber, string ProductID, int Quantity, object userState) {
            if ((this.Order_Item_Move_ReservationOperationCompleted == null)) {
                this.Order_Item_Move_ReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_Move_ReservationOperationCompleted);
            }
            this.InvokeAsync("Order_Item_Move_Reservation", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        SourceActionOrderID,
                        TargetActionOrderID,
                        LineNumber,
                        ProductID,
                        Quantity}, this.Order_Item_Move_ReservationOperationCompleted, userState);
        }
        
        private void OnOrder_Item_Move_ReservationOperationCompleted(object arg) {
            if ((this.Order_Item_Move_ReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_Item_Move_ReservationCompleted(this, new Order_Item_Move_ReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_GetInvoiceNumber", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_GetInvoiceNumber(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            object[] results = this.Invoke("Order_GetInvoiceNumber", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetInvoiceNumberAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID) {
            this.Order_GetInvoiceNumberAsync(CustomerID, UserName, UserPassword, ActionOrderID, null);
        }
        
        /// <remarks/>
        public void Order_GetInvoiceNumberAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, object userState) {
            if ((this.Order_GetInvoiceNumberOperationCompleted == null)) {
                this.Order_GetInvoiceNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetInvoiceNumberOperationCompleted);
            }
            this.InvokeAsync("Order_GetInvoiceNumber", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID}, this.Order_GetInvoiceNumberOperationCompleted, userState);
        }
        
        private void OnOrder_GetInvoiceNumberOperationCompleted(object arg) {
            if ((this.Order_GetInvoiceNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetInvoiceNumberCompleted(this, new Order_GetInvoiceNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangePaymentType", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangePaymentType(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DEPaymentType PaymentType) {
            object[] results = this.Invoke("Order_ChangePaymentType", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        PaymentType});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_ChangePaymentTypeAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DEPaymentType PaymentType) {
            this.Order_ChangePaymentTypeAsync(CustomerID, UserName, UserPassword, ActionOrderID, PaymentType, null);
        }
        
        /// <remarks/>
        public void Order_ChangePaymentTypeAsync(string CustomerID, string UserName, string UserPassword, string ActionOrderID, DEPaymentType PaymentType, object userState) {
            if ((this.Order_ChangePaymentTypeOperationCompleted == null)) {
                this.Order_ChangePaymentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangePaymentTypeOperationCompleted);
            }
            this.InvokeAsync("Order_ChangePaymentType", new object[] {
                        CustomerID,
                        UserName,
                        UserPassword,
                        ActionOrderID,
                        PaymentType}, this.Order_ChangePaymentTypeOperationCompleted, userState);
        }
        
        private void OnOrder_ChangePaymentTypeOperationCompleted(object arg) {
            if ((this.Order_ChangePaymentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ChangePaymentTypeCompleted(this, new Order_ChangePaymentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "host.example", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
