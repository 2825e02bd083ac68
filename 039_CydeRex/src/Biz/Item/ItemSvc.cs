/*
 * Acts as a SOAP client for a store item web service. Each synchronous method packs its arguments
 * into an object array and passes it, with an operation name, to the inherited Invoke. Invoke
 * serializes a document/literal wrapped request, posts it to Url and deserializes the reply; the
 * method then casts the reply's first element to its own return type. The Begin/End pairs run the
 * same operations asynchronously through BeginInvoke and EndInvoke, and take their SOAP settings
 * from the synchronous method that has the same operation name. Every outgoing request,
 * synchronous or asynchronous, is built by the GetWebRequest override, which turns off keep-alive,
 * sends HTTP/1.0 and adds two application headers.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.Net;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace CydeRex.Biz.Item {
    using CydeRex.Store.Biz.WebServices.Schema;
    using CydeRex.Store.Biz.WebServices.Schema.Tables;
	using CydeRex.Biz.Aspects;
	
	/// <summary>
	/// PostSharp multicasts this aspect onto the methods declared in the class. Whatever it adds
	/// therefore wraps each operation, and it wraps a Begin method and its matching End method as
	/// two separate calls. Constructors are not a method target, so the constructor below is not
	/// affected.
	/// </summary>
	[RetryWebServiceAspect(AttributeTargetElements = PostSharp.Extensibility.MulticastTargets.Method)]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ItemSvcSoap", Namespace="http://tempuri.org/")]
	public class ItemSvc : SoapHttpClientProtocol {
		
		/// <summary>
		/// Only the default endpoint is set here. Callers may assign Url afterwards, and Invoke,
		/// BeginInvoke and GetWebRequest all read it at call time. A reassignment must therefore
		/// happen before the first call it is meant to affect.
		/// </summary>
		public ItemSvc() {
			// Unless Url is reassigned, requests go to a service on the same machine as this
			// client, at the path shown.
			this.Url = "http://localhost/SgStoreService/Item.asmx";
		}
		
		/// <summary>
		/// Document/literal wrapped means Invoke writes one body element named after the operation,
		/// in the request namespace, and writes each parameter as a child of it. The SOAP action
		/// and both namespaces must match the server's binding exactly, or the server will not
		/// recognize the call.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void Init() {
			// Init has no parameters and no return value, so an empty argument array is sent and
			// the reply array is discarded. A normal return only means that no SOAP fault or
			// transport error was raised.
			this.Invoke("Init", new object[0]);
		}
		
		/// <summary>
		/// BeginInvoke has no SOAP attribute of its own. The operation name passed to it is
		/// resolved to the attributed synchronous Init method, so that string must stay identical
		/// to Init's name.
		/// </summary>
		public System.IAsyncResult BeginInit(System.AsyncCallback callback, object asyncState) {
			// The callback, if one is given, runs once the call has completed. asyncState is
			// carried unchanged on the returned IAsyncResult, so callers can match each completion
			// to the request that started it.
			return this.BeginInvoke("Init", new object[0], callback, asyncState);
		}
		
		public void EndInit(System.IAsyncResult asyncResult) {
			// EndInvoke must receive the IAsyncResult returned by the matching BeginInit. It waits
			// until the call completes and rethrows any fault or network error that occurred while
			// the call was running.
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// The return value and the request parameter carry their own XmlElement namespace, so both
		/// are serialized in the schema namespace while the wrapper element stays in the request
		/// namespace. Removing either attribute changes the XML the server receives.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/CloneItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus CloneItem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] CloneItemReqeust cloneItemRequest) {
			// The single request object is wrapped in a one-element array. Invoke matches array
			// positions to the parameters of this method, so the count and order of the array must
			// follow the signature.
			object[] results = this.Invoke("CloneItem", new object[] {
                        cloneItemRequest});
			// Invoke returns the return value in slot 0, followed by any out values. If that slot
			// is null, the cast passes null to the caller without throwing.
			return ((ResponseStatus)(results[0]));
		}
		
		/// <summary>
		/// Starts CloneItem and returns at once. The returned handle must later be passed to
		/// EndCloneItem to get the ResponseStatus.
		/// </summary>
		public System.IAsyncResult BeginCloneItem(CloneItemReqeust cloneItemRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CloneItem", new object[] {
                        cloneItemRequest}, callback, asyncState);
		}
		
		/// <summary>
		/// Server faults and transport errors for an asynchronous clone surface here, not in
		/// BeginCloneItem, because BeginCloneItem returns before any reply exists.
		/// </summary>
		public ResponseStatus EndCloneItem(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		/// <summary>
		/// No ElementName is given for the parameter, so its element takes the C# parameter name,
		/// allowanceRequest. Renaming that parameter changes the XML sent to the server.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetAllowances", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetAllowancesResponse GetAllowances([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetAllowancesRequest allowanceRequest) {
			object[] results = this.Invoke("GetAllowances", new object[] {
                        allowanceRequest});
			return ((GetAllowancesResponse)(results[0]));
		}
		
		/// <summary>
		/// The parameter name in a Begin method does not reach the wire. BeginInvoke reuses the
		/// element names taken from the synchronous GetAllowances signature.
		/// </summary>
		public System.IAsyncResult BeginGetAllowances(GetAllowancesRequest allowanceRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAllowances", new object[] {
                        allowanceRequest}, callback, asyncState);
		}
		
		public GetAllowancesResponse EndGetAllowances(System.IAsyncResult asyncResult) {
			// The reply slot is cast to the same type as in GetAllowances, so the synchronous and
			// asynchronous forms give callers identical results.
			object[] results = this.EndInvoke(asyncResult);
			return ((GetAllowancesResponse)(results[0]));
		}
		
		/// <summary>
		/// Same wrapped shape as the operations above. The element written for the request is named
		/// itemRequest, after the parameter.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetItemResponse GetItem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetItemRequest itemRequest) {
			// Invoke blocks the calling thread until the reply is read or the base-class timeout
			// expires. Callers that must not block should use BeginGetItem instead.
			object[] results = this.Invoke("GetItem", new object[] {
                        itemRequest});
			return ((GetItemResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetItem(GetItemRequest itemRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetItem", new object[] {
                        itemRequest}, callback, asyncState);
		}
		
		public GetItemResponse EndGetItem(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetItemResponse)(results[0]));
		}
		
		/// <summary>
		/// Movement, promoted movement and daily movement are separate operations, each with its
		/// own request and response types. Choosing the wrong method sends a differently shaped
		/// body, not merely a different action.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetMovement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetMovementResponse GetMovement([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetMovementRequest movementRequest) {
			object[] results = this.Invoke("GetMovement", new object[] {
                        movementRequest});
			return ((GetMovementResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetMovement(GetMovementRequest movementRequest, System.AsyncCallback callback, object asyncState) {
			// As with every Begin method here, the argument array is built when the call starts,
			// holding the same request object reference the caller passed.
			return this.BeginInvoke("GetMovement", new object[] {
                        movementRequest}, callback, asyncState);
		}
		
		public GetMovementResponse EndGetMovement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetMovementResponse)(results[0]));
		}
		
		/// <summary>
		/// The request element is named promotedMovementRequest, after the parameter, and is placed
		/// in the schema namespace.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetPromotedMovement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetPromotedMovementResponse GetPromotedMovement([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetPromotedMovementRequest promotedMovementRequest) {
			object[] results = this.Invoke("GetPromotedMovement", new object[] {
                        promotedMovementRequest});
			return ((GetPromotedMovementResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetPromotedMovement(GetPromotedMovementRequest promotedMovementRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetPromotedMovement", new object[] {
                        promotedMovementRequest}, callback, asyncState);
		}
		
		public GetPromotedMovementResponse EndGetPromotedMovement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetPromotedMovementResponse)(results[0]));
		}
		
		/// <summary>
		/// The request element is named dailyMovementRequest, after the parameter. The response is
		/// read back as GetDailyMovementResponse.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetDailyMovement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetDailyMovementResponse GetDailyMovement([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetDailyMovementRequest dailyMovementRequest) {
			object[] results = this.Invoke("GetDailyMovement", new object[] {
                        dailyMovementRequest});
			return ((GetDailyMovementResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetDailyMovement(GetDailyMovementRequest dailyMovementRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDailyMovement", new object[] {
                        dailyMovementRequest}, callback, asyncState);
		}
		
		public GetDailyMovementResponse EndGetDailyMovement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetDailyMovementResponse)(results[0]));
		}
		
		/// <summary>
		/// The action and the Invoke string both say GetWeeklyItemSales, while the types are named
		/// GetItemSales. The server dispatches on the operation name, so the type names play no
		/// part in routing.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetWeeklyItemSales", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetItemSalesResponse GetWeeklyItemSales([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetItemSalesRequest weeklySalesRequest) {
			// The element written is named weeklySalesRequest, after the parameter, not after its
			// type.
			object[] results = this.Invoke("GetWeeklyItemSales", new object[] {
                        weeklySalesRequest});
			return ((GetItemSalesResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetWeeklyItemSales(GetItemSalesRequest weeklySalesRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetWeeklyItemSales", new object[] {
                        weeklySalesRequest}, callback, asyncState);
		}
		
		public GetItemSalesResponse EndGetWeeklyItemSales(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetItemSalesResponse)(results[0]));
		}
		
		/// <summary>
		/// RequestLabel, ClearLabelRequest, RequestSign and ClearSignRequest all send
		/// LabelRequestRequest and return LabelRequestResponse. Only the operation name separates
		/// them, so a copied method whose attribute action and Invoke string are not both changed
		/// calls a different operation with an identical body.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/RequestLabel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public LabelRequestResponse RequestLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] LabelRequestRequest labelRequest) {
			// The string "RequestLabel" must match the name of this attributed method, because
			// Invoke finds the SOAP settings through that name.
			object[] results = this.Invoke("RequestLabel", new object[] {
                        labelRequest});
			return ((LabelRequestResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginRequestLabel(LabelRequestRequest labelRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RequestLabel", new object[] {
                        labelRequest}, callback, asyncState);
		}
		
		public LabelRequestResponse EndRequestLabel(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((LabelRequestResponse)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/ClearLabelRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public LabelRequestResponse ClearLabelRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] LabelRequestRequest labelRequest) {
			// This is the same request object type as RequestLabel, but the string selects the
			// ClearLabelRequest operation on the server.
			object[] results = this.Invoke("ClearLabelRequest", new object[] {
                        labelRequest});
			return ((LabelRequestResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginClearLabelRequest(LabelRequestRequest labelRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ClearLabelRequest", new object[] {
                        labelRequest}, callback, asyncState);
		}
		
		public LabelRequestResponse EndClearLabelRequest(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((LabelRequestResponse)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/RequestSign", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public LabelRequestResponse RequestSign([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] LabelRequestRequest labelRequest) {
			// Again the body is a LabelRequestRequest. Only the operation name "RequestSign"
			// distinguishes this call from the label calls.
			object[] results = this.Invoke("RequestSign", new object[] {
                        labelRequest});
			return ((LabelRequestResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginRequestSign(LabelRequestRequest labelRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RequestSign", new object[] {
                        labelRequest}, callback, asyncState);
		}
		
		public LabelRequestResponse EndRequestSign(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((LabelRequestResponse)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/ClearSignRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public LabelRequestResponse ClearSignRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] LabelRequestRequest labelRequest) {
			// Sends the same body shape as RequestSign under the ClearSignRequest operation name.
			// The reply is cast to LabelRequestResponse.
			object[] results = this.Invoke("ClearSignRequest", new object[] {
                        labelRequest});
			return ((LabelRequestResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginClearSignRequest(LabelRequestRequest labelRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ClearSignRequest", new object[] {
                        labelRequest}, callback, asyncState);
		}
		
		public LabelRequestResponse EndClearSignRequest(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((LabelRequestResponse)(results[0]));
		}
		
		/// <summary>
		/// Unlike most operations here, the return value has no XmlElement attribute. Its element
		/// is therefore expected in the response namespace rather than the schema namespace.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetListOfLabelTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public LabelType[] GetListOfLabelTypes() {
			object[] results = this.Invoke("GetListOfLabelTypes", new object[0]);
			// The array cast also passes null through, so callers get null rather than an
			// exception when slot 0 is empty.
			return ((LabelType[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetListOfLabelTypes(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetListOfLabelTypes", new object[0], callback, asyncState);
		}
		
		public LabelType[] EndGetListOfLabelTypes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((LabelType[])(results[0]));
		}
		
		/// <summary>
		/// Search sends an ItemSearchRequest, written as an element named searchRequest after the
		/// parameter.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/Search", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ItemSearchResponse Search([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] ItemSearchRequest searchRequest) {
			object[] results = this.Invoke("Search", new object[] {
                        searchRequest});
			return ((ItemSearchResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginSearch(ItemSearchRequest searchRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("Search", new object[] {
                        searchRequest}, callback, asyncState);
		}
		
		public ItemSearchResponse EndSearch(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ItemSearchResponse)(results[0]));
		}
		
		/// <summary>
		/// GetAuditInfo and UpdateAuditInfo are independent operations. No state on this client
		/// connects a read to a later update.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetAuditInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetAuditInfoResponse GetAuditInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetAuditInfoRequest auditRequest) {
			object[] results = this.Invoke("GetAuditInfo", new object[] {
                        auditRequest});
			return ((GetAuditInfoResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetAuditInfo(GetAuditInfoRequest auditRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAuditInfo", new object[] {
                        auditRequest}, callback, asyncState);
		}
		
		public GetAuditInfoResponse EndGetAuditInfo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetAuditInfoResponse)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/UpdateAuditInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public UpdateAuditInfoResponse UpdateAuditInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateAuditInfoRequest updateAuditRequest) {
			// The element written is named updateAuditRequest, after the parameter. The reply is
			// cast to UpdateAuditInfoResponse.
			object[] results = this.Invoke("UpdateAuditInfo", new object[] {
                        updateAuditRequest});
			return ((UpdateAuditInfoResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateAuditInfo(UpdateAuditInfoRequest updateAuditRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateAuditInfo", new object[] {
                        updateAuditRequest}, callback, asyncState);
		}
		
		public UpdateAuditInfoResponse EndUpdateAuditInfo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UpdateAuditInfoResponse)(results[0]));
		}
		
		/// <summary>
		/// SendItemToPOS, UpdateQtyOnHand and UpdatePosValid each take their own request type but
		/// all return a bare ResponseStatus.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/SendItemToPOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus SendItemToPOS([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdatePosRequest updatePosRequest) {
			object[] results = this.Invoke("SendItemToPOS", new object[] {
                        updatePosRequest});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginSendItemToPOS(UpdatePosRequest updatePosRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SendItemToPOS", new object[] {
                        updatePosRequest}, callback, asyncState);
		}
		
		public ResponseStatus EndSendItemToPOS(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/UpdateQtyOnHand", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus UpdateQtyOnHand([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateQtyOnHandRequest updateQtyOnHandRequest) {
			// The request travels in the schema namespace under the element name
			// updateQtyOnHandRequest.
			object[] results = this.Invoke("UpdateQtyOnHand", new object[] {
                        updateQtyOnHandRequest});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateQtyOnHand(UpdateQtyOnHandRequest updateQtyOnHandRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateQtyOnHand", new object[] {
                        updateQtyOnHandRequest}, callback, asyncState);
		}
		
		public ResponseStatus EndUpdateQtyOnHand(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/UpdatePosValid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus UpdatePosValid([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdatePosValidRequest updatePosValidRequest) {
			// Wraps the single UpdatePosValidRequest in a one-element array, matching the one
			// parameter.
			object[] results = this.Invoke("UpdatePosValid", new object[] {
                        updatePosValidRequest});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdatePosValid(UpdatePosValidRequest updatePosValidRequest, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdatePosValid", new object[] {
                        updatePosValidRequest}, callback, asyncState);
		}
		
		public ResponseStatus EndUpdatePosValid(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		/// <summary>
		/// upc is a plain string with no namespace attribute, so it is written as a simple child of
		/// the wrapper in the request namespace. The ItemEx return likewise has no schema-namespace
		/// attribute.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetItemByUpc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public ItemEx GetItemByUpc(string upc) {
			object[] results = this.Invoke("GetItemByUpc", new object[] {
                        upc});
			return ((ItemEx)(results[0]));
		}
		
		public System.IAsyncResult BeginGetItemByUpc(string upc, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetItemByUpc", new object[] {
                        upc}, callback, asyncState);
		}
		
		public ItemEx EndGetItemByUpc(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ItemEx)(results[0]));
		}
		
		/// <summary>
		/// storeId is a short, so it is boxed as Int16 and serialized as an XML short. Only values
		/// from -32768 to 32767 fit, and a caller holding an int must narrow it first.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetItemByUpcStoreId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public ItemEx GetItemByUpcStoreId(string upc, short storeId) {
			// Values go in the order upc then storeId. The array is typed as object, so the
			// compiler would not catch a swap, and the server would receive mismatched elements.
			object[] results = this.Invoke("GetItemByUpcStoreId", new object[] {
                        upc,
                        storeId});
			return ((ItemEx)(results[0]));
		}
		
		public System.IAsyncResult BeginGetItemByUpcStoreId(string upc, short storeId, System.AsyncCallback callback, object asyncState) {
			// The asynchronous form must list the arguments in the same upc, storeId order,
			// because the synchronous signature defines the element positions.
			return this.BeginInvoke("GetItemByUpcStoreId", new object[] {
                        upc,
                        storeId}, callback, asyncState);
		}
		
		public ItemEx EndGetItemByUpcStoreId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ItemEx)(results[0]));
		}
		
		/// <summary>
		/// The element written is named getHHItemDataByProfileReq, after the parameter, and is
		/// placed in the schema namespace.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetHHItemDataByProfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetHHItemDataByProfileResponse GetHHItemDataByProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetHHItemDataByProfileRequest getHHItemDataByProfileReq) {
			object[] results = this.Invoke("GetHHItemDataByProfile", new object[] {
                        getHHItemDataByProfileReq});
			return ((GetHHItemDataByProfileResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetHHItemDataByProfile(GetHHItemDataByProfileRequest getHHItemDataByProfileReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetHHItemDataByProfile", new object[] {
                        getHHItemDataByProfileReq}, callback, asyncState);
		}
		
		public GetHHItemDataByProfileResponse EndGetHHItemDataByProfile(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetHHItemDataByProfileResponse)(results[0]));
		}
		
		/// <summary>
		/// This parameter's name, updateHHItemDataByProfileReq, becomes the element name on the
		/// wire, whatever its type is called.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/UpdateHHProfileField", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public UpdateHHProfileFieldResponse UpdateHHProfileField([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateHHProfileFieldRequest updateHHItemDataByProfileReq) {
			object[] results = this.Invoke("UpdateHHProfileField", new object[] {
                        updateHHItemDataByProfileReq});
			return ((UpdateHHProfileFieldResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateHHProfileField(UpdateHHProfileFieldRequest updateHHItemDataByProfileReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateHHProfileField", new object[] {
                        updateHHItemDataByProfileReq}, callback, asyncState);
		}
		
		public UpdateHHProfileFieldResponse EndUpdateHHProfileField(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UpdateHHProfileFieldResponse)(results[0]));
		}
		
		/// <summary>
		/// Takes no arguments, so an empty array is sent. Only the return element carries the
		/// schema namespace.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetProductGroupTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupTypeListResponse GetProductGroupTypes() {
			object[] results = this.Invoke("GetProductGroupTypes", new object[0]);
			return ((GetProductGroupTypeListResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetProductGroupTypes(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProductGroupTypes", new object[0], callback, asyncState);
		}
		
		public GetProductGroupTypeListResponse EndGetProductGroupTypes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupTypeListResponse)(results[0]));
		}
		
		/// <summary>
		/// tagGroup is sent as a plain string child of the wrapper. The reply is cast to
		/// GetProductGroupNameListResponse.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetProductNamesByGroupType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupNameListResponse GetProductNamesByGroupType(string tagGroup) {
			object[] results = this.Invoke("GetProductNamesByGroupType", new object[] {
                        tagGroup});
			return ((GetProductGroupNameListResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetProductNamesByGroupType(string tagGroup, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProductNamesByGroupType", new object[] {
                        tagGroup}, callback, asyncState);
		}
		
		public GetProductGroupNameListResponse EndGetProductNamesByGroupType(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupNameListResponse)(results[0]));
		}
		
		/// <summary>
		/// tagId is serialized as an XML int. Only the response uses the schema namespace.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetProductGroupByTagId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupResponse GetProductGroupByTagId(int tagId) {
			object[] results = this.Invoke("GetProductGroupByTagId", new object[] {
                        tagId});
			return ((GetProductGroupResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetProductGroupByTagId(int tagId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProductGroupByTagId", new object[] {
                        tagId}, callback, asyncState);
		}
		
		public GetProductGroupResponse EndGetProductGroupByTagId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupResponse)(results[0]));
		}
		
		/// <summary>
		/// InsertProductTag and UpdateProductTag both send a TagDto and return
		/// GetProductGroupResponse. Only the operation name decides whether the server inserts or
		/// updates.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/InsertProductTag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupResponse InsertProductTag([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] TagDto tag) {
			object[] results = this.Invoke("InsertProductTag", new object[] {
                        tag});
			return ((GetProductGroupResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginInsertProductTag(TagDto tag, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("InsertProductTag", new object[] {
                        tag}, callback, asyncState);
		}
		
		public GetProductGroupResponse EndInsertProductTag(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupResponse)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductTag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupResponse UpdateProductTag([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] TagDto tag) {
			// Identical in shape to InsertProductTag apart from the name "UpdateProductTag" passed
			// to Invoke.
			object[] results = this.Invoke("UpdateProductTag", new object[] {
                        tag});
			return ((GetProductGroupResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateProductTag(TagDto tag, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateProductTag", new object[] {
                        tag}, callback, asyncState);
		}
		
		public GetProductGroupResponse EndUpdateProductTag(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupResponse)(results[0]));
		}
		
		/// <summary>
		/// Both arguments are simple values in the request namespace. forceDelete is a bool, sent
		/// as true or false.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/DeleteProductGroupsByTagId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus DeleteProductGroupsByTagId(int tagId, bool forceDelete) {
			// Values go in the order tagId then forceDelete, matching the parameter list that
			// Invoke reads.
			object[] results = this.Invoke("DeleteProductGroupsByTagId", new object[] {
                        tagId,
                        forceDelete});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginDeleteProductGroupsByTagId(int tagId, bool forceDelete, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteProductGroupsByTagId", new object[] {
                        tagId,
                        forceDelete}, callback, asyncState);
		}
		
		public ResponseStatus EndDeleteProductGroupsByTagId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		/// <summary>
		/// Returns the items of one tag's group. AddProductGroupItem returns this same response
		/// type.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetProductGroupItemsByTagId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupItemsResponse GetProductGroupItemsByTagId(int tagId) {
			object[] results = this.Invoke("GetProductGroupItemsByTagId", new object[] {
                        tagId});
			return ((GetProductGroupItemsResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginGetProductGroupItemsByTagId(int tagId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProductGroupItemsByTagId", new object[] {
                        tagId}, callback, asyncState);
		}
		
		public GetProductGroupItemsResponse EndGetProductGroupItemsByTagId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupItemsResponse)(results[0]));
		}
		
		/// <summary>
		/// AddProductGroupItem and this method take the same tagId and upc pair, but adding returns
		/// the group's items while deleting returns only a ResponseStatus.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/DeleteProductGroupItemByTagIdAndUpc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus DeleteProductGroupItemByTagIdAndUpc(int tagId, string upc) {
			object[] results = this.Invoke("DeleteProductGroupItemByTagIdAndUpc", new object[] {
                        tagId,
                        upc});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginDeleteProductGroupItemByTagIdAndUpc(int tagId, string upc, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteProductGroupItemByTagIdAndUpc", new object[] {
                        tagId,
                        upc}, callback, asyncState);
		}
		
		public ResponseStatus EndDeleteProductGroupItemByTagIdAndUpc(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/AddProductGroupItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public GetProductGroupItemsResponse AddProductGroupItem(int tagId, string upc) {
			// Values go in the order tagId then upc. A swap would not be caught at compile time
			// because the array is typed as object.
			object[] results = this.Invoke("AddProductGroupItem", new object[] {
                        tagId,
                        upc});
			return ((GetProductGroupItemsResponse)(results[0]));
		}
		
		public System.IAsyncResult BeginAddProductGroupItem(int tagId, string upc, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddProductGroupItem", new object[] {
                        tagId,
                        upc}, callback, asyncState);
		}
		
		public GetProductGroupItemsResponse EndAddProductGroupItem(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetProductGroupItemsResponse)(results[0]));
		}
		
		/// <summary>
		/// The reply is an array wrapper in the schema namespace whose children must be named
		/// SupplierProduct. Child elements with any other name are not read into the array.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierProductByUpc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		[return: System.Xml.Serialization.XmlArrayItemAttribute("SupplierProduct", IsNullable=false)]
		public SupplierProductDto[] GetSupplierProductByUpc(string upc) {
			object[] results = this.Invoke("GetSupplierProductByUpc", new object[] {
                        upc});
			// The cast yields a SupplierProductDto array, or null when slot 0 is null.
			return ((SupplierProductDto[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetSupplierProductByUpc(string upc, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetSupplierProductByUpc", new object[] {
                        upc}, callback, asyncState);
		}
		
		public SupplierProductDto[] EndGetSupplierProductByUpc(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SupplierProductDto[])(results[0]));
		}
		
		/// <summary>
		/// SetPrimarySupplier returns nothing. A normal return means the server answered without a
		/// fault, and there is no status object to inspect.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/SetPrimarySupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetPrimarySupplier(string upc, string supplierId) {
			// The reply array from Invoke is discarded. Arguments go in the order upc then
			// supplierId.
			this.Invoke("SetPrimarySupplier", new object[] {
                        upc,
                        supplierId});
		}
		
		public System.IAsyncResult BeginSetPrimarySupplier(string upc, string supplierId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetPrimarySupplier", new object[] {
                        upc,
                        supplierId}, callback, asyncState);
		}
		
		public void EndSetPrimarySupplier(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Mixes a plain upc string in the request namespace with a dto element in the schema
		/// namespace, which is written with the element name dto.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/AssignSupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		public ResponseStatus AssignSupplier(string upc, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] SupplierProductDto dto) {
			// Values go in the order upc then dto, matching the parameter order that Invoke reads.
			object[] results = this.Invoke("AssignSupplier", new object[] {
                        upc,
                        dto});
			return ((ResponseStatus)(results[0]));
		}
		
		public System.IAsyncResult BeginAssignSupplier(string upc, SupplierProductDto dto, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AssignSupplier", new object[] {
                        upc,
                        dto}, callback, asyncState);
		}
		
		public ResponseStatus EndAssignSupplier(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ResponseStatus)(results[0]));
		}
		
		/// <summary>
		/// TestSqlStore and TestSqlDw take no arguments and return a string whose element is in the
		/// response namespace, since neither method has a return attribute.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/TestSqlStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string TestSqlStore() {
			object[] results = this.Invoke("TestSqlStore", new object[0]);
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginTestSqlStore(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("TestSqlStore", new object[0], callback, asyncState);
		}
		
		public string EndTestSqlStore(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		[SoapDocumentMethodAttribute("http://tempuri.org/TestSqlDw", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string TestSqlDw() {
			// The first result slot is cast to string and may be null.
			object[] results = this.Invoke("TestSqlDw", new object[0]);
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginTestSqlDw(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("TestSqlDw", new object[0], callback, asyncState);
		}
		
		public string EndTestSqlDw(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The array wrapper is in the schema namespace, and each child element must be named
		/// Batches to be read as an ItemActiveBatchesDto.
		/// </summary>
		[SoapDocumentMethodAttribute("http://tempuri.org/GetActiveBatches", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
		[return: System.Xml.Serialization.XmlArrayItemAttribute("Batches", IsNullable=false)]
		public ItemActiveBatchesDto[] GetActiveBatches(string upc) {
			object[] results = this.Invoke("GetActiveBatches", new object[] {
                        upc});
			// Returns the deserialized array, or null when slot 0 is null.
			return ((ItemActiveBatchesDto[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetActiveBatches(string upc, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetActiveBatches", new object[] {
                        upc}, callback, asyncState);
		}
		
		public ItemActiveBatchesDto[] EndGetActiveBatches(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ItemActiveBatchesDto[])(results[0]));
		}

        /// <summary>
        /// The base class calls this for every request it sends, including those started by Begin
        /// methods, so the settings below apply to every operation in the class.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            // base.GetWebRequest builds the request for the uri. The as-cast yields null for a
            // non-HTTP scheme, so Url must use http or https for the lines below to run.
            var request = base.GetWebRequest(uri) as HttpWebRequest;
            // With keep-alive off, the connection is closed after each reply, so every call opens
            // a new connection instead of reusing a pooled one.
            request.KeepAlive = false;
            // Requests are sent as HTTP/1.0 instead of HttpWebRequest's default of 1.1.
            request.ProtocolVersion = HttpVersion.Version10;
            // Example: if GetEntryAssembly returns a path ending in Scanner.exe,
            // GetFileNameWithoutExtension gives "Scanner" and the header value becomes "HH
            // Scanner".
            request.Headers.Add("X-Sg-AppName", string.Format("HH {0}", System.IO.Path.GetFileNameWithoutExtension(Lib.Utils.GetEntryAssembly())));
            // CurrentUserId is read each time a request is built, so a change to it applies from
            // the next call onward, even on the same client instance.
            request.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            // Every call to this method builds a new request object, so headers added here do not
            // pile up across calls.
            return request;
        }
    }
}
