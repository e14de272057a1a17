namespace calbetro.WSDL.iFormatAPI {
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
		public calbetro.WSDL.iFormatAPI.updateOrder updateOrder;
		
		public updateOrder1()
		{
		}
		
		public updateOrder1(calbetro.WSDL.iFormatAPI.updateOrder updateOrder)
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
		public calbetro.WSDL.iFormatAPI.updateOrderResponse updateOrderResponse;
		
		public updateOrderResponse1()
		{
		}
		
		public updateOrderResponse1(calbetro.WSDL.iFormatAPI.updateOrderResponse updateOrderResponse)
		{
			this.updateOrderResponse = updateOrderResponse;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class iFormatSoapAPIClient : System.ServiceModel.ClientBase<calbetro.WSDL.iFormatAPI.iFormatSoapAPI>, calbetro.WSDL.iFormatAPI.iFormatSoapAPI {
		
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
		calbetro.WSDL.iFormatAPI.createExtendedOrderResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.createExtendedOrder(calbetro.WSDL.iFormatAPI.createExtendedOrder1 request) {
			return base.Channel.createExtendedOrder(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.createExtendedOrderResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.createExtendedOrderAsync(calbetro.WSDL.iFormatAPI.createExtendedOrder1 request) {
			return base.Channel.createExtendedOrderAsync(request);
		}
        
        public calbetro.WSDL.iFormatAPI.createExtendedOrderResponse createExtendedOrder(calbetro.WSDL.iFormatAPI.createExtendedOrder createExtendedOrder1) {
			calbetro.WSDL.iFormatAPI.createExtendedOrder1 inValue = new calbetro.WSDL.iFormatAPI.createExtendedOrder1();
			inValue.createExtendedOrder = createExtendedOrder1;
			calbetro.WSDL.iFormatAPI.createExtendedOrderResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createExtendedOrder(inValue);
			return retVal.createExtendedOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.createOrderResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.createOrder(calbetro.WSDL.iFormatAPI.createOrder1 request) {
			return base.Channel.createOrder(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.createOrderResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.createOrderAsync(calbetro.WSDL.iFormatAPI.createOrder1 request) {
			return base.Channel.createOrderAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.createOrderResponse createOrder(calbetro.WSDL.iFormatAPI.createOrder createOrder1) {
			calbetro.WSDL.iFormatAPI.createOrder1 inValue = new calbetro.WSDL.iFormatAPI.createOrder1();
			inValue.createOrder = createOrder1;
			calbetro.WSDL.iFormatAPI.createOrderResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createOrder(inValue);
			return retVal.createOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getItemsHistoryResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getItemsHistory(calbetro.WSDL.iFormatAPI.getItemsHistory1 request) {
			return base.Channel.getItemsHistory(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getItemsHistoryResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getItemsHistoryAsync(calbetro.WSDL.iFormatAPI.getItemsHistory1 request) {
			return base.Channel.getItemsHistoryAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getItemsHistoryResponse getItemsHistory(calbetro.WSDL.iFormatAPI.getItemsHistory getItemsHistory1) {
			calbetro.WSDL.iFormatAPI.getItemsHistory1 inValue = new calbetro.WSDL.iFormatAPI.getItemsHistory1();
			inValue.getItemsHistory = getItemsHistory1;
			calbetro.WSDL.iFormatAPI.getItemsHistoryResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getItemsHistory(inValue);
			return retVal.getItemsHistoryResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getOrderInfoResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrderInfo(calbetro.WSDL.iFormatAPI.getOrderInfo1 request) {
			return base.Channel.getOrderInfo(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getOrderInfoResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrderInfoAsync(calbetro.WSDL.iFormatAPI.getOrderInfo1 request) {
			return base.Channel.getOrderInfoAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getOrderInfoResponse getOrderInfo(calbetro.WSDL.iFormatAPI.getOrderInfo getOrderInfo1) {
			calbetro.WSDL.iFormatAPI.getOrderInfo1 inValue = new calbetro.WSDL.iFormatAPI.getOrderInfo1();
			inValue.getOrderInfo = getOrderInfo1;
			calbetro.WSDL.iFormatAPI.getOrderInfoResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderInfo(inValue);
			return retVal.getOrderInfoResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrderMultiformatInfo(calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo1 request) {
			return base.Channel.getOrderMultiformatInfo(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrderMultiformatInfoAsync(calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo1 request) {
			return base.Channel.getOrderMultiformatInfoAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfo(calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo1) {
			calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo1 inValue = new calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo1();
			inValue.getOrderMultiformatInfo = getOrderMultiformatInfo1;
			calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderMultiformatInfo(inValue);
			return retVal.getOrderMultiformatInfoResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistory(calbetro.WSDL.iFormatAPI.getOrdersHistory1 request) {
			return base.Channel.getOrdersHistory(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryAsync(calbetro.WSDL.iFormatAPI.getOrdersHistory1 request) {
			return base.Channel.getOrdersHistoryAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse getOrdersHistory(calbetro.WSDL.iFormatAPI.getOrdersHistory getOrdersHistory1) {
			calbetro.WSDL.iFormatAPI.getOrdersHistory1 inValue = new calbetro.WSDL.iFormatAPI.getOrdersHistory1();
			inValue.getOrdersHistory = getOrdersHistory1;
			calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistory(inValue);
			return retVal.getOrdersHistoryResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryQuantity(calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request) {
			return base.Channel.getOrdersHistoryQuantity(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryQuantityAsync(calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request) {
			return base.Channel.getOrdersHistoryQuantityAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantity(calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity1) {
			calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity1 inValue = new calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity1();
			inValue.getOrdersHistoryQuantity = getOrdersHistoryQuantity1;
			calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistoryQuantity(inValue);
			return retVal.getOrdersHistoryQuantityResponse;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getProductsResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getProducts(calbetro.WSDL.iFormatAPI.getProducts1 request) {
			return base.Channel.getProducts(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getProductsResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getProductsAsync(calbetro.WSDL.iFormatAPI.getProducts1 request) {
			return base.Channel.getProductsAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getProductsResponse getProducts(calbetro.WSDL.iFormatAPI.getProducts getProducts1) {
			calbetro.WSDL.iFormatAPI.getProducts1 inValue = new calbetro.WSDL.iFormatAPI.getProducts1();
			inValue.getProducts = getProducts1;
			calbetro.WSDL.iFormatAPI.getProductsResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getProducts(inValue);
			return retVal.getProductsResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.getSessionResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getSession(calbetro.WSDL.iFormatAPI.getSession1 request) {
			return base.Channel.getSession(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.getSessionResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.getSessionAsync(calbetro.WSDL.iFormatAPI.getSession1 request) {
			return base.Channel.getSessionAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.getSessionResponse getSession(calbetro.WSDL.iFormatAPI.getSession getSession1) {
			calbetro.WSDL.iFormatAPI.getSession1 inValue = new calbetro.WSDL.iFormatAPI.getSession1();
			inValue.getSession = getSession1;
			calbetro.WSDL.iFormatAPI.getSessionResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getSession(inValue);
			return retVal.getSessionResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.repeatOrderResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.repeatOrder(calbetro.WSDL.iFormatAPI.repeatOrder1 request) {
			return base.Channel.repeatOrder(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.repeatOrderResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.repeatOrderAsync(calbetro.WSDL.iFormatAPI.repeatOrder1 request) {
			return base.Channel.repeatOrderAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.repeatOrderResponse repeatOrder(calbetro.WSDL.iFormatAPI.repeatOrder repeatOrder1) {
			calbetro.WSDL.iFormatAPI.repeatOrder1 inValue = new calbetro.WSDL.iFormatAPI.repeatOrder1();
			inValue.repeatOrder = repeatOrder1;
			calbetro.WSDL.iFormatAPI.repeatOrderResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).repeatOrder(inValue);
			return retVal.repeatOrderResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.sendMobiFileResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.sendMobiFile(calbetro.WSDL.iFormatAPI.sendMobiFile1 request) {
			return base.Channel.sendMobiFile(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.sendMobiFileResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.sendMobiFileAsync(calbetro.WSDL.iFormatAPI.sendMobiFile1 request) {
			return base.Channel.sendMobiFileAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.sendMobiFileResponse sendMobiFile(calbetro.WSDL.iFormatAPI.sendMobiFile sendMobiFile1) {
			calbetro.WSDL.iFormatAPI.sendMobiFile1 inValue = new calbetro.WSDL.iFormatAPI.sendMobiFile1();
			inValue.sendMobiFile = sendMobiFile1;
			calbetro.WSDL.iFormatAPI.sendMobiFileResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).sendMobiFile(inValue);
			return retVal.sendMobiFileResponse;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		calbetro.WSDL.iFormatAPI.updateOrderResponse1 calbetro.WSDL.iFormatAPI.iFormatSoapAPI.updateOrder(calbetro.WSDL.iFormatAPI.updateOrder1 request) {
			return base.Channel.updateOrder(request);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<calbetro.WSDL.iFormatAPI.updateOrderResponse1> calbetro.WSDL.iFormatAPI.iFormatSoapAPI.updateOrderAsync(calbetro.WSDL.iFormatAPI.updateOrder1 request) {
			return base.Channel.updateOrderAsync(request);
		}
		
		public calbetro.WSDL.iFormatAPI.updateOrderResponse updateOrder(calbetro.WSDL.iFormatAPI.updateOrder updateOrder1) {
			calbetro.WSDL.iFormatAPI.updateOrder1 inValue = new calbetro.WSDL.iFormatAPI.updateOrder1();
			inValue.updateOrder = updateOrder1;
			calbetro.WSDL.iFormatAPI.updateOrderResponse1 retVal = ((calbetro.WSDL.iFormatAPI.iFormatSoapAPI)(this)).updateOrder(inValue);
			return retVal.updateOrderResponse;
		}
	}
}
