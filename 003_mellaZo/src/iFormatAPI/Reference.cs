namespace mellaZo.iFormatAPI {
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class updateOrder1
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
		public mellaZo.iFormatAPI.updateOrder updateOrder;
		
		public updateOrder1()
		{
		}
		
		public updateOrder1(mellaZo.iFormatAPI.updateOrder updateOrder)
		{
			this.updateOrder = updateOrder;
		}
	}

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class updateOrderResponse1
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
		public mellaZo.iFormatAPI.updateOrderResponse updateOrderResponse;
		
		public updateOrderResponse1()
		{
		}
		
		public updateOrderResponse1(mellaZo.iFormatAPI.updateOrderResponse updateOrderResponse)
		{
			this.updateOrderResponse = updateOrderResponse;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class iFormatSoapAPIClient : System.ServiceModel.ClientBase<mellaZo.iFormatAPI.iFormatSoapAPI>, mellaZo.iFormatAPI.iFormatSoapAPI {
		
		public iFormatSoapAPIClient() {
		}
		
		public iFormatSoapAPIClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public iFormatSoapAPIClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public iFormatSoapAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public iFormatSoapAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.createExtendedOrderResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.createExtendedOrder(mellaZo.iFormatAPI.createExtendedOrder1 request) {
			return base.Channel.createExtendedOrder(request);
		}
        
        public mellaZo.iFormatAPI.createExtendedOrderResponse createExtendedOrder(mellaZo.iFormatAPI.createExtendedOrder createExtendedOrder1) {
			mellaZo.iFormatAPI.createExtendedOrder1 inValue = new mellaZo.iFormatAPI.createExtendedOrder1();
			inValue.createExtendedOrder = createExtendedOrder1;
			mellaZo.iFormatAPI.createExtendedOrderResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).createExtendedOrder(inValue);
			return retVal.createExtendedOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.createOrderResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.createOrder(mellaZo.iFormatAPI.createOrder1 request) {
			return base.Channel.createOrder(request);
		}
		
		public mellaZo.iFormatAPI.createOrderResponse createOrder(mellaZo.iFormatAPI.createOrder createOrder1) {
			mellaZo.iFormatAPI.createOrder1 inValue = new mellaZo.iFormatAPI.createOrder1();
			inValue.createOrder = createOrder1;
			mellaZo.iFormatAPI.createOrderResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).createOrder(inValue);
			return retVal.createOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getItemsHistoryResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getItemsHistory(mellaZo.iFormatAPI.getItemsHistory1 request) {
			return base.Channel.getItemsHistory(request);
		}
		
		public mellaZo.iFormatAPI.getItemsHistoryResponse getItemsHistory(mellaZo.iFormatAPI.getItemsHistory getItemsHistory1) {
			mellaZo.iFormatAPI.getItemsHistory1 inValue = new mellaZo.iFormatAPI.getItemsHistory1();
			inValue.getItemsHistory = getItemsHistory1;
			mellaZo.iFormatAPI.getItemsHistoryResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getItemsHistory(inValue);
			return retVal.getItemsHistoryResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getOrderInfoResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getOrderInfo(mellaZo.iFormatAPI.getOrderInfo1 request) {
			return base.Channel.getOrderInfo(request);
		}
		
		public mellaZo.iFormatAPI.getOrderInfoResponse getOrderInfo(mellaZo.iFormatAPI.getOrderInfo getOrderInfo1) {
			mellaZo.iFormatAPI.getOrderInfo1 inValue = new mellaZo.iFormatAPI.getOrderInfo1();
			inValue.getOrderInfo = getOrderInfo1;
			mellaZo.iFormatAPI.getOrderInfoResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getOrderInfo(inValue);
			return retVal.getOrderInfoResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getOrderMultiformatInfoResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getOrderMultiformatInfo(mellaZo.iFormatAPI.getOrderMultiformatInfo1 request) {
			return base.Channel.getOrderMultiformatInfo(request);
		}
		
		public mellaZo.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfo(mellaZo.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo1) {
			mellaZo.iFormatAPI.getOrderMultiformatInfo1 inValue = new mellaZo.iFormatAPI.getOrderMultiformatInfo1();
			inValue.getOrderMultiformatInfo = getOrderMultiformatInfo1;
			mellaZo.iFormatAPI.getOrderMultiformatInfoResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getOrderMultiformatInfo(inValue);
			return retVal.getOrderMultiformatInfoResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getOrdersHistoryResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getOrdersHistory(mellaZo.iFormatAPI.getOrdersHistory1 request) {
			return base.Channel.getOrdersHistory(request);
		}
		
		public mellaZo.iFormatAPI.getOrdersHistoryResponse getOrdersHistory(mellaZo.iFormatAPI.getOrdersHistory getOrdersHistory1) {
			mellaZo.iFormatAPI.getOrdersHistory1 inValue = new mellaZo.iFormatAPI.getOrdersHistory1();
			inValue.getOrdersHistory = getOrdersHistory1;
			mellaZo.iFormatAPI.getOrdersHistoryResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistory(inValue);
			return retVal.getOrdersHistoryResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getOrdersHistoryQuantityResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getOrdersHistoryQuantity(mellaZo.iFormatAPI.getOrdersHistoryQuantity1 request) {
			return base.Channel.getOrdersHistoryQuantity(request);
		}
		
		public mellaZo.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantity(mellaZo.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity1) {
			mellaZo.iFormatAPI.getOrdersHistoryQuantity1 inValue = new mellaZo.iFormatAPI.getOrdersHistoryQuantity1();
			inValue.getOrdersHistoryQuantity = getOrdersHistoryQuantity1;
			mellaZo.iFormatAPI.getOrdersHistoryQuantityResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistoryQuantity(inValue);
			return retVal.getOrdersHistoryQuantityResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getProductsResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getProducts(mellaZo.iFormatAPI.getProducts1 request) {
			return base.Channel.getProducts(request);
		}
		
		public mellaZo.iFormatAPI.getProductsResponse getProducts(mellaZo.iFormatAPI.getProducts getProducts1) {
			mellaZo.iFormatAPI.getProducts1 inValue = new mellaZo.iFormatAPI.getProducts1();
			inValue.getProducts = getProducts1;
			mellaZo.iFormatAPI.getProductsResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getProducts(inValue);
			return retVal.getProductsResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.getSessionResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.getSession(mellaZo.iFormatAPI.getSession1 request) {
			return base.Channel.getSession(request);
		}
		
		public mellaZo.iFormatAPI.getSessionResponse getSession(mellaZo.iFormatAPI.getSession getSession1) {
			mellaZo.iFormatAPI.getSession1 inValue = new mellaZo.iFormatAPI.getSession1();
			inValue.getSession = getSession1;
			mellaZo.iFormatAPI.getSessionResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).getSession(inValue);
			return retVal.getSessionResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.repeatOrderResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.repeatOrder(mellaZo.iFormatAPI.repeatOrder1 request) {
			return base.Channel.repeatOrder(request);
		}
		
		public mellaZo.iFormatAPI.repeatOrderResponse repeatOrder(mellaZo.iFormatAPI.repeatOrder repeatOrder1) {
			mellaZo.iFormatAPI.repeatOrder1 inValue = new mellaZo.iFormatAPI.repeatOrder1();
			inValue.repeatOrder = repeatOrder1;
			mellaZo.iFormatAPI.repeatOrderResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).repeatOrder(inValue);
			return retVal.repeatOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.sendMobiFileResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.sendMobiFile(mellaZo.iFormatAPI.sendMobiFile1 request) {
			return base.Channel.sendMobiFile(request);
		}
		
		public mellaZo.iFormatAPI.sendMobiFileResponse sendMobiFile(mellaZo.iFormatAPI.sendMobiFile sendMobiFile1) {
			mellaZo.iFormatAPI.sendMobiFile1 inValue = new mellaZo.iFormatAPI.sendMobiFile1();
			inValue.sendMobiFile = sendMobiFile1;
			mellaZo.iFormatAPI.sendMobiFileResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).sendMobiFile(inValue);
			return retVal.sendMobiFileResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mellaZo.iFormatAPI.updateOrderResponse1 mellaZo.iFormatAPI.iFormatSoapAPI.updateOrder(mellaZo.iFormatAPI.updateOrder1 request) {
			return base.Channel.updateOrder(request);
		}
		
		public mellaZo.iFormatAPI.updateOrderResponse updateOrder(mellaZo.iFormatAPI.updateOrder updateOrder1) {
			mellaZo.iFormatAPI.updateOrder1 inValue = new mellaZo.iFormatAPI.updateOrder1();
			inValue.updateOrder = updateOrder1;
			mellaZo.iFormatAPI.updateOrderResponse1 retVal = ((mellaZo.iFormatAPI.iFormatSoapAPI)(this)).updateOrder(inValue);
			return retVal.updateOrderResponse;
		}
	}
}
