/*
 * Acts as a SOAP client proxy for a remote invoice service that covers receivers, returns, receive
 * and return details, and supplier options. Warning 1591 (missing XML doc comments) is switched
 * off for the whole file and restored after it. Each operation comes as a blocking method plus a
 * Begin/End pair, and all three pass the operation name and a one-element argument array to the
 * inherited Invoke, BeginInvoke or EndInvoke. Those serialize the request as document-literal
 * wrapped XML and turn the reply back into the typed response. Every outgoing HTTP request passes
 * through the GetWebRequest override, which adds two identifying headers and forces a
 * non-persistent HTTP/1.0 connection.
 */
#pragma warning disable 1591

namespace CydeRex.Biz.Invoice {
    using CydeRex.Store.Biz.WebServices.Schema;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using CydeRex.Biz.Aspects;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and DesignerCategory set to
    /// code makes Visual Studio open the class as code rather than in a designer. The PostSharp
    /// multicast applies RetryWebServiceAspect to the methods of this class. CreateReceiver and
    /// CreateReturn opt out of it through AttributeExclude on their own declarations.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InvoiceSvcSoap", Namespace="http://tempuri.org/")]
    [RetryWebServiceAspect(AttributeTargetElements = PostSharp.Extensibility.MulticastTargets.Method)]
    public class InvoiceSvc : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the default endpoint. Assign Url after construction to reach another server,
        /// because each Invoke and BeginInvoke reads Url when it runs, not when the proxy is built.
        /// </summary>
        public InvoiceSvc() {
            this.Url = "http://localhost/SgStoreService/Invoice.asmx";
        }
        
        /// <summary>
        /// Init takes no arguments and returns nothing, so an empty array goes to Invoke and the
        /// reply body is not read. A SOAP fault from the server still surfaces as a SoapException
        /// thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Init() {
            // The name passed here must match the method name so Invoke can find the
            // SoapDocumentMethod settings declared above it.
            this.Invoke("Init", new object[0]);
        }
        
        /// <summary>
        /// Starts the same Init call without blocking the caller. The callback runs when the reply
        /// arrives, and asyncState is carried through unchanged in the returned IAsyncResult for
        /// the callback to read.
        /// </summary>
        public System.IAsyncResult BeginInit(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Init", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginInit. It waits for the call to finish if it has
        /// not yet, and rethrows any failure raised during the call.
        /// </summary>
        public void EndInit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The request travels as a single wrapped element in the schema namespace named on the
        /// parameter. AttributeExclude removes the class-level aspect from this synchronous method
        /// only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateReceiver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public CreateReceiverResponse CreateReceiver([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] CreateReceiverRequest createReceiverRequest) {
            // Invoke returns an array with the return value first, followed by any out or ref
            // parameters. This operation has none, so only the first slot is used.
            object[] results = this.Invoke("CreateReceiver", new object[] {
                        createReceiverRequest});
            // The first slot holds the reply body already deserialized into the declared return
            // type, so the cast matches what the serializer built.
            return ((CreateReceiverResponse)(results[0]));
        }
        
        /// <summary>
        /// This method carries no AttributeExclude, so the class-level aspect still reaches the
        /// asynchronous start of CreateReceiver even though the blocking version is excluded.
        /// </summary>
        public System.IAsyncResult BeginCreateReceiver(CreateReceiverRequest createReceiverRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateReceiver", new object[] {
                        createReceiverRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginCreateReceiver, not from another Begin method, because
        /// EndInvoke reads the response shape of the call that produced it.
        /// </summary>
        public CreateReceiverResponse EndCreateReceiver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateReceiverResponse)(results[0]));
        }
        
        /// <summary>
        /// Posts to the CreateReturn action but reuses the CreateReceiverRequest and
        /// CreateReceiverResponse types, so both create operations share one request shape and one
        /// response shape. Like CreateReceiver, it is excluded from the class-level aspect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public CreateReceiverResponse CreateReturn([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] CreateReceiverRequest createReceiverRequest) {
            object[] results = this.Invoke("CreateReturn", new object[] {
                        createReceiverRequest});
            return ((CreateReceiverResponse)(results[0]));
        }
        
        /// <summary>
        /// The Begin and End forms of CreateReturn carry no exclusion, so the class-level aspect
        /// applies to them.
        /// </summary>
        public System.IAsyncResult BeginCreateReturn(CreateReceiverRequest createReceiverRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateReturn", new object[] {
                        createReceiverRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the first result slot to CreateReceiverResponse, the same type the blocking
        /// CreateReturn returns.
        /// </summary>
        public CreateReceiverResponse EndCreateReturn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateReceiverResponse)(results[0]));
        }
        
        /// <summary>
        /// Unlike the two create operations, this one keeps the class-level aspect, as do all the
        /// remaining operations in the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiveHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceiveHeaderResponse GetReceiveHeader([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReceiveHeaderRequest getReceiveHeaderRequest) {
            object[] results = this.Invoke("GetReceiveHeader", new object[] {
                        getReceiveHeaderRequest});
            return ((GetReceiveHeaderResponse)(results[0]));
        }
        
        /// <summary>
        /// Serializes the request at the time of this call, so changes made to
        /// getReceiveHeaderRequest afterwards do not affect the message already started.
        /// </summary>
        public System.IAsyncResult BeginGetReceiveHeader(GetReceiveHeaderRequest getReceiveHeaderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReceiveHeader", new object[] {
                        getReceiveHeaderRequest}, callback, asyncState);
        }
        
        public GetReceiveHeaderResponse EndGetReceiveHeader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReceiveHeaderResponse)(results[0]));
        }
        
        /// <summary>
        /// Sends the delete request and returns the typed DeleteReceiverResponse built from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteReceiver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public DeleteReceiverResponse DeleteReceiver([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteReceiverRequest deleteReceiverRequest) {
            object[] results = this.Invoke("DeleteReceiver", new object[] {
                        deleteReceiverRequest});
            return ((DeleteReceiverResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteReceiver(DeleteReceiverRequest deleteReceiverRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteReceiver", new object[] {
                        deleteReceiverRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the delete finishes if it has not already, then returns the typed reply.
        /// </summary>
        public DeleteReceiverResponse EndDeleteReceiver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteReceiverResponse)(results[0]));
        }
        
        /// <summary>
        /// Returns a dedicated UpdateReceiveHeaderResponse rather than a bare status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateReceiveHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public UpdateReceiveHeaderResponse UpdateReceiveHeader([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateReceiveHeaderRequest updateReceiveHeaderRequest) {
            object[] results = this.Invoke("UpdateReceiveHeader", new object[] {
                        updateReceiveHeaderRequest});
            return ((UpdateReceiveHeaderResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateReceiveHeader(UpdateReceiveHeaderRequest updateReceiveHeaderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReceiveHeader", new object[] {
                        updateReceiveHeaderRequest}, callback, asyncState);
        }
        
        public UpdateReceiveHeaderResponse EndUpdateReceiveHeader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateReceiveHeaderResponse)(results[0]));
        }
        
        /// <summary>
        /// The plural form takes its own GetReceiveHeadersRequest and GetReceiveHeadersResponse
        /// types, separate from the single-header call above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiveHeaders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceiveHeadersResponse GetReceiveHeaders([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReceiveHeadersRequest getReceiveHeadersRequest) {
            object[] results = this.Invoke("GetReceiveHeaders", new object[] {
                        getReceiveHeadersRequest});
            return ((GetReceiveHeadersResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReceiveHeaders(GetReceiveHeadersRequest getReceiveHeadersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReceiveHeaders", new object[] {
                        getReceiveHeadersRequest}, callback, asyncState);
        }
        
        public GetReceiveHeadersResponse EndGetReceiveHeaders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReceiveHeadersResponse)(results[0]));
        }
        
        /// <summary>
        /// PrintReceiver returns the shared ResponseStatus type directly instead of a dedicated
        /// response wrapper, as do DeleteReceiveDetail and DeleteReturnDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrintReceiver", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus PrintReceiver([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] PrintReceiverRequest printReceiverRequest) {
            object[] results = this.Invoke("PrintReceiver", new object[] {
                        printReceiverRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginPrintReceiver(PrintReceiverRequest printReceiverRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrintReceiver", new object[] {
                        printReceiverRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// The first result slot is cast straight to ResponseStatus, matching the blocking
        /// PrintReceiver.
        /// </summary>
        public ResponseStatus EndPrintReceiver(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// Fetches one receive detail through the GetReceiveDetail action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiveDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceiveDetailResponse GetReceiveDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReceiveDetailRequest getReceiveDetailRequest) {
            object[] results = this.Invoke("GetReceiveDetail", new object[] {
                        getReceiveDetailRequest});
            return ((GetReceiveDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReceiveDetail(GetReceiveDetailRequest getReceiveDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReceiveDetail", new object[] {
                        getReceiveDetailRequest}, callback, asyncState);
        }
        
        public GetReceiveDetailResponse EndGetReceiveDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReceiveDetailResponse)(results[0]));
        }
        
        /// <summary>
        /// Returns GetReceiveDetailResponse, the same type GetReceiveDetail returns, so callers
        /// read an updated detail the same way as a fetched one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateReceiveDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceiveDetailResponse UpdateReceiveDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateReceiveDetailRequest updateReceiveDetailRequest) {
            object[] results = this.Invoke("UpdateReceiveDetail", new object[] {
                        updateReceiveDetailRequest});
            return ((GetReceiveDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateReceiveDetail(UpdateReceiveDetailRequest updateReceiveDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReceiveDetail", new object[] {
                        updateReceiveDetailRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to GetReceiveDetailResponse, matching the blocking UpdateReceiveDetail.
        /// </summary>
        public GetReceiveDetailResponse EndUpdateReceiveDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReceiveDetailResponse)(results[0]));
        }
        
        /// <summary>
        /// With wrapped parameters and no ElementName given, the parameter name becomes the XML
        /// element name. This capitalized name is therefore what goes on the wire, and renaming any
        /// parameter in this class changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiveDetailList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReceiveDetailListResponse GetReceiveDetailList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReceiveDetailListRequest GetReceiveDetailListRequest) {
            object[] results = this.Invoke("GetReceiveDetailList", new object[] {
                        GetReceiveDetailListRequest});
            return ((GetReceiveDetailListResponse)(results[0]));
        }
        
        /// <summary>
        /// The parameter keeps the same capitalized name as in the blocking form, so both send an
        /// identical element.
        /// </summary>
        public System.IAsyncResult BeginGetReceiveDetailList(GetReceiveDetailListRequest GetReceiveDetailListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReceiveDetailList", new object[] {
                        GetReceiveDetailListRequest}, callback, asyncState);
        }
        
        public GetReceiveDetailListResponse EndGetReceiveDetailList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReceiveDetailListResponse)(results[0]));
        }
        
        /// <summary>
        /// Returns the shared ResponseStatus rather than a delete-specific response type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteReceiveDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus DeleteReceiveDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteReceiveDetailRequest deleteReceiveDetailRequest) {
            object[] results = this.Invoke("DeleteReceiveDetail", new object[] {
                        deleteReceiveDetailRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteReceiveDetail(DeleteReceiveDetailRequest deleteReceiveDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteReceiveDetail", new object[] {
                        deleteReceiveDetailRequest}, callback, asyncState);
        }
        
        public ResponseStatus EndDeleteReceiveDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// Return details use their own request and response types, parallel to the receive detail
        /// calls above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReturnDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReturnDetailResponse GetReturnDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReturnDetailRequest getReturnDetailRequest) {
            object[] results = this.Invoke("GetReturnDetail", new object[] {
                        getReturnDetailRequest});
            return ((GetReturnDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnDetail(GetReturnDetailRequest getReturnDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnDetail", new object[] {
                        getReturnDetailRequest}, callback, asyncState);
        }
        
        public GetReturnDetailResponse EndGetReturnDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReturnDetailResponse)(results[0]));
        }
        
        /// <summary>
        /// Like UpdateReceiveDetail, this returns the same GetReturnDetailResponse type as
        /// GetReturnDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateReturnDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReturnDetailResponse UpdateReturnDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateReturnDetailRequest updateReturnDetailRequest) {
            object[] results = this.Invoke("UpdateReturnDetail", new object[] {
                        updateReturnDetailRequest});
            return ((GetReturnDetailResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateReturnDetail(UpdateReturnDetailRequest updateReturnDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReturnDetail", new object[] {
                        updateReturnDetailRequest}, callback, asyncState);
        }
        
        public GetReturnDetailResponse EndUpdateReturnDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReturnDetailResponse)(results[0]));
        }
        
        /// <summary>
        /// Fetches a list of return details through the GetReturnDetailList action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReturnDetailList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetReturnDetailListResponse GetReturnDetailList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetReturnDetailListRequest getReturnDetailListRequest) {
            object[] results = this.Invoke("GetReturnDetailList", new object[] {
                        getReturnDetailListRequest});
            return ((GetReturnDetailListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReturnDetailList(GetReturnDetailListRequest getReturnDetailListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnDetailList", new object[] {
                        getReturnDetailListRequest}, callback, asyncState);
        }
        
        public GetReturnDetailListResponse EndGetReturnDetailList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReturnDetailListResponse)(results[0]));
        }
        
        /// <summary>
        /// Returns the shared ResponseStatus, as the other detail delete does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteReturnDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus DeleteReturnDetail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteReturnDetailRequest deleteReturnDetailRequest) {
            object[] results = this.Invoke("DeleteReturnDetail", new object[] {
                        deleteReturnDetailRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteReturnDetail(DeleteReturnDetailRequest deleteReturnDetailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteReturnDetail", new object[] {
                        deleteReturnDetailRequest}, callback, asyncState);
        }
        
        public ResponseStatus EndDeleteReturnDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// Fetches supplier options through the same Invoke path as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetSupplierOptionsResponse GetSupplierOptions([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetSupplierOptionsRequest getSupplierOptionsRequest) {
            object[] results = this.Invoke("GetSupplierOptions", new object[] {
                        getSupplierOptionsRequest});
            return ((GetSupplierOptionsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSupplierOptions(GetSupplierOptionsRequest getSupplierOptionsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSupplierOptions", new object[] {
                        getSupplierOptionsRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed GetSupplierOptionsResponse from the first result slot.
        /// </summary>
        public GetSupplierOptionsResponse EndGetSupplierOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSupplierOptionsResponse)(results[0]));
        }

        /// <summary>
        /// The base class calls this once for each outgoing call, whether synchronous or
        /// asynchronous. The connection settings and headers set here therefore apply to every
        /// operation, and the user header is read anew on each call.
        /// </summary>
        protected override System.Net.WebRequest GetWebRequest(Uri uri) {
            // The as-cast requires an HTTP or HTTPS Url, because only those schemes produce an
            // HttpWebRequest; the following lines use hw without a null check.
            var hw = base.GetWebRequest(uri) as System.Net.HttpWebRequest;
            // With keep-alive off, the connection is closed after each reply, so successive calls
            // never reuse a pooled connection.
            hw.KeepAlive = false;
            // Requests go out as HTTP/1.0, which rules out chunked request bodies and the Expect:
            // 100-continue exchange that HttpWebRequest uses for HTTP/1.1.
            hw.ProtocolVersion = System.Net.HttpVersion.Version10;
            // GetFileNameWithoutExtension strips any folder and extension from the string it is
            // given. For example, an entry assembly named Scanner.exe gives the header value HH
            // Scanner.
            hw.Headers.Add("X-Sg-AppName", string.Format("HH {0}", System.IO.Path.GetFileNameWithoutExtension(CydeRex.Lib.Utils.GetEntryAssembly())));
            // Takes the caller identity from WebRefHelper.CurrentUserId when each request is
            // built, so a change of user between calls shows up on the next request.
            hw.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            // Returns the same request object the base created, now carrying the extra headers,
            // for the base class to write the SOAP envelope into.
            return hw;
        }
    }
}
#pragma warning restore 1591
