namespace calbetro.WSDL.iFormatAPI
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createExtendedOrder1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.createExtendedOrder createExtendedOrder;
        
        public createExtendedOrder1()
        {
        }
        
        public createExtendedOrder1(calbetro.WSDL.iFormatAPI.createExtendedOrder createExtendedOrder)
        {
            this.createExtendedOrder = createExtendedOrder;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class createExtendedOrderResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createExtendedOrderResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.createExtendedOrderResponse createExtendedOrderResponse;
        
        public createExtendedOrderResponse1()
        {
        }
        
        public createExtendedOrderResponse1(calbetro.WSDL.iFormatAPI.createExtendedOrderResponse createExtendedOrderResponse)
        {
            this.createExtendedOrderResponse = createExtendedOrderResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class createOrder
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createOrder1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.createOrder createOrder;
        
        public createOrder1()
        {
        }
        
        public createOrder1(calbetro.WSDL.iFormatAPI.createOrder createOrder)
        {
            this.createOrder = createOrder;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class createOrderResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createOrderResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.createOrderResponse createOrderResponse;
        
        public createOrderResponse1()
        {
        }
        
        public createOrderResponse1(calbetro.WSDL.iFormatAPI.createOrderResponse createOrderResponse)
        {
            this.createOrderResponse = createOrderResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getItemsHistory
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemsHistory1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getItemsHistory getItemsHistory;
        
        public getItemsHistory1()
        {
        }
        
        public getItemsHistory1(calbetro.WSDL.iFormatAPI.getItemsHistory getItemsHistory)
        {
            this.getItemsHistory = getItemsHistory;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getItemsHistoryResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemsHistoryResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getItemsHistoryResponse getItemsHistoryResponse;
        
        public getItemsHistoryResponse1()
        {
        }
        
        public getItemsHistoryResponse1(calbetro.WSDL.iFormatAPI.getItemsHistoryResponse getItemsHistoryResponse)
        {
            this.getItemsHistoryResponse = getItemsHistoryResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrderInfo
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderInfo1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrderInfo getOrderInfo;
        
        public getOrderInfo1()
        {
        }
        
        public getOrderInfo1(calbetro.WSDL.iFormatAPI.getOrderInfo getOrderInfo)
        {
            this.getOrderInfo = getOrderInfo;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrderInfoResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderInfoResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrderInfoResponse getOrderInfoResponse;
        
        public getOrderInfoResponse1()
        {
        }
        
        public getOrderInfoResponse1(calbetro.WSDL.iFormatAPI.getOrderInfoResponse getOrderInfoResponse)
        {
            this.getOrderInfoResponse = getOrderInfoResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrderMultiformatInfo
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderMultiformatInfo1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo;
        
        public getOrderMultiformatInfo1()
        {
        }
        
        public getOrderMultiformatInfo1(calbetro.WSDL.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo)
        {
            this.getOrderMultiformatInfo = getOrderMultiformatInfo;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrderMultiformatInfoResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderMultiformatInfoResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfoResponse;
        
        public getOrderMultiformatInfoResponse1()
        {
        }
        
        public getOrderMultiformatInfoResponse1(calbetro.WSDL.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfoResponse)
        {
            this.getOrderMultiformatInfoResponse = getOrderMultiformatInfoResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrdersHistory
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistory1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrdersHistory getOrdersHistory;
        
        public getOrdersHistory1()
        {
        }
        
        public getOrdersHistory1(calbetro.WSDL.iFormatAPI.getOrdersHistory getOrdersHistory)
        {
            this.getOrdersHistory = getOrdersHistory;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrdersHistoryQuantity
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryQuantity1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity;
        
        public getOrdersHistoryQuantity1()
        {
        }
        
        public getOrdersHistoryQuantity1(calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity)
        {
            this.getOrdersHistoryQuantity = getOrdersHistoryQuantity;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrdersHistoryQuantityResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryQuantityResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantityResponse;
        
        public getOrdersHistoryQuantityResponse1()
        {
        }
        
        public getOrdersHistoryQuantityResponse1(calbetro.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantityResponse)
        {
            this.getOrdersHistoryQuantityResponse = getOrdersHistoryQuantityResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getOrdersHistoryResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse getOrdersHistoryResponse;
        
        public getOrdersHistoryResponse1()
        {
        }
        
        public getOrdersHistoryResponse1(calbetro.WSDL.iFormatAPI.getOrdersHistoryResponse getOrdersHistoryResponse)
        {
            this.getOrdersHistoryResponse = getOrdersHistoryResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getProducts
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProducts1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getProducts getProducts;
        
        public getProducts1()
        {
        }
        
        public getProducts1(calbetro.WSDL.iFormatAPI.getProducts getProducts)
        {
            this.getProducts = getProducts;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getProductsResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProductsResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getProductsResponse getProductsResponse;
        
        public getProductsResponse1()
        {
        }
        
        public getProductsResponse1(calbetro.WSDL.iFormatAPI.getProductsResponse getProductsResponse)
        {
            this.getProductsResponse = getProductsResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getSession
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSession1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getSession getSession;
        
        public getSession1()
        {
        }
        
        public getSession1(calbetro.WSDL.iFormatAPI.getSession getSession)
        {
            this.getSession = getSession;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class getSessionResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSessionResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.getSessionResponse getSessionResponse;
        
        public getSessionResponse1()
        {
        }
        
        public getSessionResponse1(calbetro.WSDL.iFormatAPI.getSessionResponse getSessionResponse)
        {
            this.getSessionResponse = getSessionResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class repeatOrder
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class repeatOrder1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.repeatOrder repeatOrder;
        
        public repeatOrder1()
        {
        }
        
        public repeatOrder1(calbetro.WSDL.iFormatAPI.repeatOrder repeatOrder)
        {
            this.repeatOrder = repeatOrder;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class repeatOrderResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class repeatOrderResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.repeatOrderResponse repeatOrderResponse;
        
        public repeatOrderResponse1()
        {
        }
        
        public repeatOrderResponse1(calbetro.WSDL.iFormatAPI.repeatOrderResponse repeatOrderResponse)
        {
            this.repeatOrderResponse = repeatOrderResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class sendMobiFile
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendMobiFile1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.sendMobiFile sendMobiFile;
        
        public sendMobiFile1()
        {
        }
        
        public sendMobiFile1(calbetro.WSDL.iFormatAPI.sendMobiFile sendMobiFile)
        {
            this.sendMobiFile = sendMobiFile;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class sendMobiFileResponse
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendMobiFileResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public calbetro.WSDL.iFormatAPI.sendMobiFileResponse sendMobiFileResponse;
        
        public sendMobiFileResponse1()
        {
        }
        
        public sendMobiFileResponse1(calbetro.WSDL.iFormatAPI.sendMobiFileResponse sendMobiFileResponse)
        {
            this.sendMobiFileResponse = sendMobiFileResponse;
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class updateOrder
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "iFormatSoapAPI.iFormatSoapAPI")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class updateOrderResponse
    {
    }
}
