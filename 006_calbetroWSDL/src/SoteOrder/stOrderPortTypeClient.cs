using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace calbetro.WSDL.SoteOrder
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class stOrderPortTypeClient : ClientBase<stOrderPortType>, stOrderPortType
	{
		public stOrderPortTypeClient()
		{
		}

		public stOrderPortTypeClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public stOrderPortTypeClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public stOrderPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public stOrderPortTypeClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		public AddOrderResponse AddOrder(AddOrder AddOrder1)
		{
			return base.Channel.AddOrder(AddOrder1);
		}

		public System.Threading.Tasks.Task<AddOrderResponse> AddOrderAsync(AddOrder AddOrder)
		{
			return base.Channel.AddOrderAsync(AddOrder);
		}

		public GetOrderListResponse[] GetOrderList(GetOrderList GetOrderList1)
		{
			return base.Channel.GetOrderList(GetOrderList1);
		}

		public System.Threading.Tasks.Task<GetOrderListResponse[]> GetOrderListAsync(GetOrderList GetOrderList)
		{
			return base.Channel.GetOrderListAsync(GetOrderList);
		}

		public GetOrderListByUserResponse[] GetOrderListByUser(GetOrderListByUser GetOrderListByUser1)
		{
			return base.Channel.GetOrderListByUser(GetOrderListByUser1);
		}

		public System.Threading.Tasks.Task<GetOrderListByUserResponse[]> GetOrderListByUserAsync(GetOrderListByUser GetOrderListByUser)
		{
			return base.Channel.GetOrderListByUserAsync(GetOrderListByUser);
		}

		public GetOrderResponse GetOrder(GetOrder GetOrder1)
		{
			return base.Channel.GetOrder(GetOrder1);
		}

		public System.Threading.Tasks.Task<GetOrderResponse> GetOrderAsync(GetOrder GetOrder)
		{
			return base.Channel.GetOrderAsync(GetOrder);
		}

		public GetOrderByNumberResponse GetOrderByNumber(GetOrderByNumber GetOrderByNumber1)
		{
			return base.Channel.GetOrderByNumber(GetOrderByNumber1);
		}

		public System.Threading.Tasks.Task<GetOrderByNumberResponse> GetOrderByNumberAsync(GetOrderByNumber GetOrderByNumber)
		{
			return base.Channel.GetOrderByNumberAsync(GetOrderByNumber);
		}

		public GetOrderCountResponse GetOrderCount(GetOrderCount GetOrderCount1)
		{
			return base.Channel.GetOrderCount(GetOrderCount1);
		}

		public System.Threading.Tasks.Task<GetOrderCountResponse> GetOrderCountAsync(GetOrderCount GetOrderCount)
		{
			return base.Channel.GetOrderCountAsync(GetOrderCount);
		}

		public GetOrderPaymentResponse[] GetOrderPayment(GetOrderPayment GetOrderPayment1)
		{
			return base.Channel.GetOrderPayment(GetOrderPayment1);
		}

		public System.Threading.Tasks.Task<GetOrderPaymentResponse[]> GetOrderPaymentAsync(GetOrderPayment GetOrderPayment)
		{
			return base.Channel.GetOrderPaymentAsync(GetOrderPayment);
		}

		public GetOrderProductCountResponse GetOrderProductCount(GetOrderProductCount GetOrderProductCount1)
		{
			return base.Channel.GetOrderProductCount(GetOrderProductCount1);
		}

		public System.Threading.Tasks.Task<GetOrderProductCountResponse> GetOrderProductCountAsync(GetOrderProductCount GetOrderProductCount)
		{
			return base.Channel.GetOrderProductCountAsync(GetOrderProductCount);
		}

		public GetOrderProductListResponse[] GetOrderProductList(GetOrderProductList GetOrderProductList1)
		{
			return base.Channel.GetOrderProductList(GetOrderProductList1);
		}

		public System.Threading.Tasks.Task<GetOrderProductListResponse[]> GetOrderProductListAsync(GetOrderProductList GetOrderProductList)
		{
			return base.Channel.GetOrderProductListAsync(GetOrderProductList);
		}

		public GetOrderStatusListResponse[] GetOrderStatusList(GetOrderStatusList GetOrderStatusList1)
		{
			return base.Channel.GetOrderStatusList(GetOrderStatusList1);
		}

		public System.Threading.Tasks.Task<GetOrderStatusListResponse[]> GetOrderStatusListAsync(GetOrderStatusList GetOrderStatusList)
		{
			return base.Channel.GetOrderStatusListAsync(GetOrderStatusList);
		}

		public SetOrderPaymentStatusResponse SetOrderPaymentStatus(SetOrderPaymentStatus SetOrderPaymentStatus1)
		{
			return base.Channel.SetOrderPaymentStatus(SetOrderPaymentStatus1);
		}

		public System.Threading.Tasks.Task<SetOrderPaymentStatusResponse> SetOrderPaymentStatusAsync(SetOrderPaymentStatus SetOrderPaymentStatus)
		{
			return base.Channel.SetOrderPaymentStatusAsync(SetOrderPaymentStatus);
		}

		public UpdateOrderResponse UpdateOrder(UpdateOrder UpdateOrder1)
		{
			return base.Channel.UpdateOrder(UpdateOrder1);
		}

		public System.Threading.Tasks.Task<UpdateOrderResponse> UpdateOrderAsync(UpdateOrder UpdateOrder)
		{
			return base.Channel.UpdateOrderAsync(UpdateOrder);
		}

		public UpdateOrderStatusResponse UpdateOrderStatus(UpdateOrderStatus UpdateOrderStatus1)
		{
			return base.Channel.UpdateOrderStatus(UpdateOrderStatus1);
		}

		public System.Threading.Tasks.Task<UpdateOrderStatusResponse> UpdateOrderStatusAsync(UpdateOrderStatus UpdateOrderStatus)
		{
			return base.Channel.UpdateOrderStatusAsync(UpdateOrderStatus);
		}

		public UpdateOrderDeliveryNumberResponse UpdateOrderDeliveryNumber(UpdateOrderDeliveryNumber UpdateOrderDeliveryNumber1)
		{
			return base.Channel.UpdateOrderDeliveryNumber(UpdateOrderDeliveryNumber1);
		}

		public System.Threading.Tasks.Task<UpdateOrderDeliveryNumberResponse> UpdateOrderDeliveryNumberAsync(UpdateOrderDeliveryNumber UpdateOrderDeliveryNumber)
		{
			return base.Channel.UpdateOrderDeliveryNumberAsync(UpdateOrderDeliveryNumber);
		}
	}
}
