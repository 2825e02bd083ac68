/*
 * Client proxy for a SOAP order service. Each synchronous method passes its own name and arguments
 * to SoapHttpClientProtocol.Invoke, which serializes them with XmlSerializer, posts the request
 * and returns the reply elements as an object array; the method then casts the first item to its
 * result type. Each Begin/End pair makes the same call through BeginInvoke and EndInvoke, so a
 * caller must hand the IAsyncResult from a Begin call to its matching End call. Every outgoing
 * request passes through GetWebRequest, which turns off keep-alive, forces HTTP/1.0 and adds two
 * identifying headers. The plain field classes are the message bodies, and their XmlType
 * namespaces and field types fix the wire format that the service must match.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using PostSharp.Extensibility;
using CydeRex.Biz.Aspects;

namespace CydeRex.Biz.Order 
{
    using CydeRex.Store.Biz.WebServices.Schema;
	/// <summary>
	/// This aspect is multicast to every method of this class, including the Begin/End pairs and
	/// GetWebRequest, so any method added here is wrapped by it too. Calls that create, send or
	/// add to orders opt out with AttributeExclude, since sending them twice repeats the change.
	/// </summary>
	[RetryWebServiceAspect(AttributeTargetElements=MulticastTargets.Method)]
	[WebServiceBinding(Name="OrderSvcSoap", Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]        
    public class OrderSvc : SoapHttpClientProtocol 
    {
        
        /// <summary>
        /// A new instance always points at a fixed local endpoint. Callers that target another
        /// server must set Url after construction and before the first call, because the protocol
        /// reads Url again on every request.
        /// </summary>
        public OrderSvc()
        {
            this.Url = "http://localhost/SgStoreService/Order.asmx";
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/AttemptOrderItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude=true)]
        public   AttemptOrderItemResponse AttemptOrderItem(AttemptOrderItemRequest attemptOrderItemRequest) 
        {
            // Invoke looks up the method with this exact name and reads its SoapDocumentMethod
            // attribute to get the action and the namespaces. If the method is renamed without
            // changing this string, the call fails at run time.
            string methodName = "AttemptOrderItem";
            // The array follows the parameter order. In the wrapped style each entry becomes a
            // child element named after its parameter, inside an element named after the method,
            // so renaming a parameter changes what goes over the wire.
            object[] results = this.Invoke(methodName, new object[] {
                        attemptOrderItemRequest});
            // results[0] holds the deserialized return element, already built as the declared
            // return type.
            return ((AttemptOrderItemResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. methodName must still name the synchronous
        /// method, because BeginInvoke takes the serialization details from that method's
        /// attributes. callback runs when the reply arrives, and asyncState is handed back through
        /// the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAttemptOrderItem(AttemptOrderItemRequest attemptOrderItemRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "AttemptOrderItem";
            return this.BeginInvoke(methodName, new object[] {
                        attemptOrderItemRequest}, callback, asyncState);
        }
        
        public  AttemptOrderItemResponse EndAttemptOrderItem(System.IAsyncResult asyncResult) 
        {
            // EndInvoke waits for the reply if it has not arrived yet. It rethrows any SOAP fault
            // or transport error from the call, so asynchronous failures surface here and not in
            // the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((AttemptOrderItemResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   void Init() 
        {
            // The call takes no arguments, so an empty array is passed. The returned array is
            // discarded, but a fault still reaches the caller as an exception.
            this.Invoke("Init", new object[0]);
        }
        
        public System.IAsyncResult BeginInit(System.AsyncCallback callback, object asyncState) 
        {
            // Uses the same empty argument array as Init. The name given must match the
            // synchronous method for the attribute lookup to succeed.
            return this.BeginInvoke("Init", new object[0], callback, asyncState);
        }
        
        public   void EndInit(System.IAsyncResult asyncResult) 
        {
            // Called only to complete the call and surface its errors, since the call returns
            // nothing.
            this.EndInvoke(asyncResult);
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/CheckIfOrderIsOpen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   ResponseStatus CheckIfOrderIsOpen(int orderId) 
        {
            // Because of the return attribute, the result element is read in the schema namespace.
            // The wrapper element and the orderId element stay in the service namespace.
            string methodName = "CheckIfOrderIsOpen";
            // orderId is a value type, so it is always written, even when it is 0.
            object[] results = this.Invoke(methodName, new object[] {
                        orderId});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckIfOrderIsOpen(int orderId, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "CheckIfOrderIsOpen";
            return this.BeginInvoke(methodName, new object[] {
                        orderId}, callback, asyncState);
        }
        
        public   ResponseStatus EndCheckIfOrderIsOpen(System.IAsyncResult asyncResult) 
        {
            // Completes the asynchronous CheckIfOrderIsOpen. The cast matches the ResponseStatus
            // return type of the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/ChangeOrdItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   ChangeOrdItemResponse ChangeOrdItem(ChangeOrdItemRequest changeOrdItemRequest) 
        {
            // Unlike AttemptOrderItem, this method does not opt out of the class-level aspect, so
            // the aspect still wraps this call.
            string methodName = "ChangeOrdItem";
            object[] results = this.Invoke(methodName, new object[] {
                        changeOrdItemRequest});
            // The reply carries the order's case count, line count and total cost, together with a
            // nested ResponseStatus.
            return ((ChangeOrdItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginChangeOrdItem(ChangeOrdItemRequest changeOrdItemRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "ChangeOrdItem";
            return this.BeginInvoke(methodName, new object[] {
                        changeOrdItemRequest}, callback, asyncState);
        }
        
        public   ChangeOrdItemResponse EndChangeOrdItem(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChangeOrdItemResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/CreateOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude=true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   CreateOrderResponse CreateOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] CreateOrderRequest createRequest) 
        {
            // The request parameter and the return value are both mapped to the schema namespace.
            // CreateOrderRequest and CreateOrderResponse declare that same namespace, and they
            // must keep it for the element names to match.
            string methodName = "CreateOrder";
            // This call is excluded from the aspect. The request goes out once, as a single
            // OrderHeader wrapped in CreateOrderRequest.
            object[] results = this.Invoke(methodName, new object[] {
                        createRequest});
            return ((CreateOrderResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateOrder(CreateOrderRequest createRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "CreateOrder";
            return this.BeginInvoke(methodName, new object[] {
                        createRequest}, callback, asyncState);
        }
        
        public   CreateOrderResponse EndCreateOrder(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateOrderResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteOrdItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   DeleteOrdItemResponse DeleteOrdItem(DeleteOrdItemRequest deleteOrdItemRequest) 
        {
            // DeleteOrdItem sends an order id and an order code. Its reply has the same totals
            // shape as ChangeOrdItem's reply.
            string methodName = "DeleteOrdItem";
            object[] results = this.Invoke(methodName, new object[] {
                        deleteOrdItemRequest});
            return ((DeleteOrdItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteOrdItem(DeleteOrdItemRequest deleteOrdItemRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "DeleteOrdItem";
            return this.BeginInvoke(methodName, new object[] {
                        deleteOrdItemRequest}, callback, asyncState);
        }
        
        public   DeleteOrdItemResponse EndDeleteOrdItem(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteOrdItemResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetOpenOrderList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   GetOrderListResponse GetOpenOrderList() 
        {
            // Takes no filter, so it sends an empty argument array. It shares GetOrderListResponse
            // with GetClosedOrderList and GetOrders; only the action name tells the three apart.
            object[] results = this.Invoke("GetOpenOrderList", new object[0]);
            return ((GetOrderListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOpenOrderList(System.AsyncCallback callback, object asyncState) 
        {
            return this.BeginInvoke("GetOpenOrderList", new object[0], callback, asyncState);
        }
        
        public   GetOrderListResponse EndGetOpenOrderList(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOrderListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetClosedOrderList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   GetOrderListResponse GetClosedOrderList() 
        {
            // Matches GetOpenOrderList in every respect except the method name, and so the SOAP
            // action, that is sent.
            object[] results = this.Invoke("GetClosedOrderList", new object[0]);
            return ((GetOrderListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetClosedOrderList(System.AsyncCallback callback, object asyncState) 
        {
            return this.BeginInvoke("GetClosedOrderList", new object[0], callback, asyncState);
        }
        
        public   GetOrderListResponse EndGetClosedOrderList(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOrderListResponse)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetOrdDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   GetOrdDetailsResponse GetOrdDetails(GetOrdDetailsRequest getOrdDetailsRequest) 
        {
            // The request names an order by OrdId and, optionally, by OrderCd. A null OrderCd is
            // left out of the request.
            string methodName = "GetOrdDetails";
            object[] results = this.Invoke(methodName, new object[] {
                        getOrdDetailsRequest});
            return ((GetOrdDetailsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOrdDetails(GetOrdDetailsRequest getOrdDetailsRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "GetOrdDetails";
            return this.BeginInvoke(methodName, new object[] {
                        getOrdDetailsRequest}, callback, asyncState);
        }
        
        public   GetOrdDetailsResponse EndGetOrdDetails(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOrdDetailsResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   GetOrderListResponse GetOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetOrderListRequest getOrdersRequest) 
        {
            // The StartDate and EndDate of the filter are mapped as date-only values, so any time
            // of day on them is dropped before the request is sent.
            string methodName = "GetOrders";
            object[] results = this.Invoke(methodName, new object[] {
                        getOrdersRequest});
            return ((GetOrderListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOrders(GetOrderListRequest getOrdersRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "GetOrders";
            return this.BeginInvoke(methodName, new object[] {
                        getOrdersRequest}, callback, asyncState);
        }
        
        public   GetOrderListResponse EndGetOrders(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOrderListResponse)(results[0]));
        }
        
        /// <summary>
        /// The Header field of the reply is typed OrdHeaderExt, so it carries SupplierName on top
        /// of the OrdHeader fields.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetOrdHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   GetOrdHeaderResponse GetOrdHeader(GetOrdHeaderRequest getOrdHeaderRequest) 
        {
            string methodName = "GetOrdHeader";
            object[] results = this.Invoke(methodName, new object[] {
                        getOrdHeaderRequest});
            return ((GetOrdHeaderResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOrdHeader(GetOrdHeaderRequest getOrdHeaderRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "GetOrdHeader";
            return this.BeginInvoke(methodName, new object[] {
                        getOrdHeaderRequest}, callback, asyncState);
        }
        
        public   GetOrdHeaderResponse EndGetOrdHeader(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetOrdHeaderResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierOrderParams", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public   GetSupplierOrderParamsResponse GetSupplierOrderParams(GetSupplierOrderParamsRequest getSupplierOrderParamsRequest) 
        {
            // Sends the supplier id as a string and returns three integer quantity limits for that
            // supplier.
            string methodName = "GetSupplierOrderParams";
            object[] results = this.Invoke(methodName, new object[] {
                        getSupplierOrderParamsRequest});
            return ((GetSupplierOrderParamsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSupplierOrderParams(GetSupplierOrderParamsRequest getSupplierOrderParamsRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "GetSupplierOrderParams";
            return this.BeginInvoke(methodName, new object[] {
                        getSupplierOrderParamsRequest}, callback, asyncState);
        }
        
        public   GetSupplierOrderParamsResponse EndGetSupplierOrderParams(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSupplierOrderParamsResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/SendOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude=true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   ResponseStatus SendOrder(int ordId) 
        {
            // Excluded from the aspect, like CreateOrder. ordId goes out as a bare int element,
            // and the result is read as a ResponseStatus in the schema namespace.
            string methodName = "SendOrder";
            object[] results = this.Invoke(methodName, new object[] {
                        ordId});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginSendOrder(int ordId, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "SendOrder";
            return this.BeginInvoke(methodName, new object[] {
                        ordId}, callback, asyncState);
        }
        
        public   ResponseStatus EndSendOrder(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/Swap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude=true)]
        public   AttemptOrderItemResponse Swap(SwapRequest swapRequest) 
        {
            // Swap replies with the same AttemptOrderItemResponse type as AttemptOrderItem, so a
            // caller can read both results the same way.
            string methodName = "Swap";
            object[] results = this.Invoke(methodName, new object[] {
                        swapRequest});
            return ((AttemptOrderItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSwap(SwapRequest swapRequest, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "Swap";
            return this.BeginInvoke(methodName, new object[] {
                        swapRequest}, callback, asyncState);
        }
        
        public   AttemptOrderItemResponse EndSwap(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((AttemptOrderItemResponse)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrdHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public   ResponseStatus UpdateOrdHeader(OrdHeader header) 
        {
            // header may be an OrdHeaderExt. The XmlInclude on OrdHeader lets the serializer write
            // that subtype with an xsi:type marker and its SupplierName element.
            string methodName = "UpdateOrdHeader";
            object[] results = this.Invoke(methodName, new object[] {
                        header});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateOrdHeader(OrdHeader header, System.AsyncCallback callback, object asyncState) 
        {
            string methodName = "UpdateOrdHeader";
            return this.BeginInvoke(methodName, new object[] {
                        header}, callback, asyncState);
        }
        
        public   ResponseStatus EndUpdateOrdHeader(System.IAsyncResult asyncResult) 
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }

        /// <summary>
        /// The protocol calls this for every outgoing request, synchronous or asynchronous, so
        /// these settings apply to every call in the class.
        /// </summary>
        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            // The as cast needs the Url to use an HTTP or HTTPS scheme; with any other scheme the
            // result is null and the next line throws.
            var request = base.GetWebRequest(uri) as System.Net.HttpWebRequest;
            // With keep-alive off and HTTP/1.0, each call opens its own connection and closes it
            // after the reply, so no connection is reused between calls.
            request.KeepAlive = false;
            request.ProtocolVersion = System.Net.HttpVersion.Version10;

            // Example: if Lib.Utils.GetEntryAssembly() returns a path ending in Store.exe, the
            // header value becomes "HH Store".
            request.Headers.Add("X-Sg-AppName", string.Format("HH {0}", System.IO.Path.GetFileNameWithoutExtension(Lib.Utils.GetEntryAssembly())));
            // The user id is read again for each request, so a change of the current user shows up
            // on the next call.
            request.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            return request;
        }
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class AttemptOrderItemRequest 
	{	
		/// <summary>
		/// XmlSerializer writes these public fields in declaration order. Ints and bools are always
		/// written, so an unset PrevOrdId or ForceLineNmbr goes out as 0 and the flags as false. A
		/// null OrderCd or Upc is left out.
		/// </summary>
		public int OrdId;
		public string OrderCd;
		public string Upc;
		public bool Confirmed;
		public bool Increment;
		public int PrevOrdId;
		public int ForceLineNmbr;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class SwapRequest 
	{	
		/// <summary>
		/// Names the current and replacement order codes on one order. OrderQty and PrevOrdId go
		/// out as 0 when they are not set.
		/// </summary>
		public int OrdId;
		public string CurrOrderCd;
		public string SwapOrderCd;
		public int OrderQty;
		public int PrevOrdId;
	}


	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetSupplierOrderParamsResponse 
	{	
		/// <summary>
		/// None of the three limits is nullable, so any limit missing from a reply reads as 0.
		/// </summary>
		public int MinOrdQty;
		public int MaxOrdQty;
		public int WarnOrdQty;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetSupplierOrderParamsRequest 
	{
		/// <summary>
		/// The supplier id travels as a string in this request.
		/// </summary>
		public string SupplierId;
	}


	[XmlInclude(typeof(OrdHeaderExt))]
	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class OrdHeader 
	{	
		/// <summary>
		/// The XmlInclude on this type registers OrdHeaderExt as a known subtype, so a field
		/// declared as OrdHeader can carry an OrdHeaderExt. Flags such as CustomMixFlg and AbsFlg
		/// travel as strings here, while OrderHeader carries CustomMix as a bool.
		/// </summary>
		public int OrdId;
		public string SupplierId;
		public System.DateTime DelivDt;
		public string PoNmbr;
		public string CustomMixFlg;
		public string AbsFlg;
		/// <summary>
		/// This field is an enum. A reply value that matches none of its members makes
		/// deserialization throw.
		/// </summary>
		public OrderStatus OrderStatus;
		public decimal TotalCost;
		public int CaseCount;
		public int LineCount;
		public string ConfNmbr;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class OrdHeaderExt : OrdHeader 
	{	
		/// <summary>
		/// Adds only the supplier name. GetOrdHeader returns this type.
		/// </summary>
		public string SupplierName;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrdHeaderResponse 
	{	
		/// <summary>
		/// Header and Status come back together, so a caller can read Status even when Header is
		/// absent.
		/// </summary>
		public OrdHeaderExt Header;
		public ResponseStatus Status;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrdHeaderRequest 
	{
		/// <summary>
		/// The only input GetOrdHeader needs. It is always sent, even when it is 0.
		/// </summary>
		public int OrdId;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class ResponseStatus 
	{	
		/// <summary>
		/// The shared result type in the schema namespace. Several calls return it directly, and
		/// others nest it as a Status field next to their data. Successful is always present;
		/// Message and ErrorMessage appear only when the service fills them.
		/// </summary>
		public bool Successful;
		public string Message;
		public string ErrorMessage;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrderListRequest 
	{	
		/// <summary>
		/// OrderStatus is a plain string here, not the enum used on OrdHeader. A null OrderStatus
		/// or SupplierId is left out of the filter.
		/// </summary>
		public string OrderStatus;
		public string SupplierId;
		/// <summary>
		/// Date-only mapping: any time part is dropped, and an unset value still goes out as the
		/// date of DateTime.MinValue.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime StartDate;
		[XmlElement(DataType = "date")]
		public DateTime EndDate;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrdDetailsResponse
	{	
		/// <summary>
		/// Holds the order's lines, one OrdDetailGridRow each, next to a status.
		/// </summary>
		public OrdDetailGridRow[] Details;
		public ResponseStatus Status;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class OrdDetailGridRow 
	{	
		/// <summary>
		/// One order line as GetOrdDetails returns it. The numeric and bool fields are not
		/// nullable, so a value missing from the reply reads as 0 or false.
		/// </summary>
		public int LineNmbr;
		public string LineType;
		public string OrderCd;
		public int OrderQty;
		public decimal ExtCost;
		public string Upc;
		public int PackageSize;
		public string ShipType;
		public decimal ProductCost;
		public string Fac;
		public decimal AllowAmt;
		public int AllowCnt;
		public int QtyOnHand;
		public string ReclaimFlg;
		public string SupplierId;
		public string SupplierName;
		public string BrandName;		
		public string BrandItemDescription;
		public decimal ProductSize;
		public string ProductUom;
		public bool PosValid;
		public int DepartmentId;
		public string DepartmentName;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrdDetailsRequest 
	{	
		/// <summary>
		/// OrdId selects the order. OrderCd is left out of the request when it is null.
		/// </summary>
		public int OrdId;
		public string OrderCd;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class GetOrderListResponse 
	{	
		/// <summary>
		/// No wrapper element: each order is a repeated Orders element placed directly inside the
		/// response.
		/// </summary>
		[XmlElement("Orders")]
		public OrderHeader[] Orders;
		public ResponseStatus Status;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class OrderHeader 
	{	
		/// <summary>
		/// Schema-namespace header used by the list and create calls. Its flags are bools and its
		/// status is a string, and DeliveryDate loses its time of day on the wire.
		/// </summary>
		public int OrderId;
		[XmlElement(DataType = "date")]
		public DateTime DeliveryDate;
		public string SupplierId;
		public string Ponumber;
		public bool AdvancedBuy;
		public string OrderStatus;
		public string SupplierName;
		public int CaseCount;
		public bool CustomMix;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class DeleteOrdItemResponse 
	{	
		/// <summary>
		/// Same totals shape as ChangeOrdItemResponse: case count, line count and total cost, plus
		/// a status.
		/// </summary>
		public int CaseCount;
		public int LineCount;
		public decimal TotalCost;
		public ResponseStatus Status;
	}


	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class DeleteOrdItemRequest 
	{	
		/// <summary>
		/// Both fields identify the item to delete. A null OrderCd is left out of the request.
		/// </summary>
		public int OrdId;
		public string OrderCd;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class CreateOrderResponse 
	{	
		/// <summary>
		/// Returns the created order header with the same schema-namespace type that
		/// CreateOrderRequest sends.
		/// </summary>
		public OrderHeader OrderHeader;

		public ResponseStatus Status;
	}


	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class CreateOrderRequest 
	{	
		/// <summary>
		/// A null header is left out, so the service would receive an empty request element.
		/// </summary>
		public OrderHeader OrderHeader;
	}


	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class ChangeOrdItemResponse 
	{	
		/// <summary>
		/// Field for field the same as DeleteOrdItemResponse, in the service namespace.
		/// </summary>
		public int CaseCount;
		public int LineCount;
		public decimal TotalCost;
		public ResponseStatus Status;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class ChangeOrdItemRequest 
	{	
		/// <summary>
		/// OrderQty is always written, even when it is 0.
		/// </summary>
		public int OrdId;
		public string OrderCd;
		public int OrderQty;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class OrdDetailHistory 
	{	
		/// <summary>
		/// A flattened row that puts order header fields and one item's code and quantity together
		/// in one record.
		/// </summary>
		public int OrdId;
		public System.DateTime DelivDt;
		public string OrderCd;
		public int OrderQty;
		public string ConfNmbr;
		public string PoNmbr;
		public string CustomMixFlg;
		public string OrderStatus;
		public string SupplierId;
		public string SupplierName;
	}

	[XmlType(Namespace="http://tempuri.org/")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class ProductXref
	{
		/// <summary>
		/// UPC is a reference type, so it is left out of the XML when it is null.
		/// </summary>
		public string UPC;

		/// <summary>
		/// Optional value fields are nullable and marked IsNullable. A null is written as an empty
		/// element flagged xsi:nil instead of being left out, and such an element reads back as
		/// null.
		/// </summary>
		[XmlElement(IsNullable=true)]
		public decimal? ProductSize;

		public string ProductUOM;

		public string BrandName;

		public string BrandItemDescription;

		public string OrdDescription;

		[XmlElement(IsNullable=true)]
		public int? SectionId;

		[XmlElement(IsNullable=true)]
		public DateTime? ProductAvailableDate;

		public string ProductStatus;

		[XmlElement(IsNullable=true)]
		public DateTime? StatusModifiedDate;

		/// <summary>
		/// SupplierId is an int here, while the other types carry it as a string. It is always
		/// written, as 0 when it is not set.
		/// </summary>
		public int SupplierId;

		public string SupplierSKU;

		[XmlElement(IsNullable=true)]
		public int? PackageSize;

        /// <summary>
        /// Same nil handling as the other nullable fields: no cost is sent as xsi:nil, not as 0.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public decimal? ProductCost;

        [XmlElement(IsNullable = true)]
        public decimal? CaseWeight;

		public string CaseUPC;

		public string SMI;

		public string FAC;

		public string PRI;

		public string ShipType;
	}

	[XmlType(Namespace="http://tempuri.org/Schema.xsd")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public partial class MinimalTag
	{	
		/// <summary>
		/// An id and name pair in the schema namespace. TagId is always written, even when it is 0.
		/// </summary>
		public int TagId;
		public string TagName;
	}
}
