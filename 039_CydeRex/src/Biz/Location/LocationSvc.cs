/*
 * Client proxy that sends SOAP document/literal calls to an ASMX endpoint for location groups,
 * locations, location items and location master data. Each operation comes in three forms: a
 * blocking call that runs Invoke and casts the first result slot, and a Begin/End pair that splits
 * the same call across BeginInvoke and EndInvoke. Every outgoing HTTP request passes through the
 * GetWebRequest override, which turns off keep-alive, forces HTTP/1.0 and adds two identifying
 * headers. A PostSharp aspect is multicast onto the class's methods, and the four synchronous
 * insert operations opt out of it.
 */
namespace CydeRex.Biz.Location {
    using CydeRex.Store.Biz.WebServices.Schema;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    using System.Net;
    using System.IO;
    using PostSharp.Extensibility;
    using CydeRex.Lib;
    using CydeRex.Biz.Aspects;


    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members, and DesignerCategory "code"
    /// stops designers from opening the class as a component surface. The class-level aspect uses
    /// MulticastTargets.Method, so PostSharp applies it to the methods declared here, including
    /// GetWebRequest and the Begin/End halves. A method escapes it only by carrying
    /// AttributeExclude.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="LocationSvcSoap", Namespace="http://tempuri.org/")]
    [RetryWebServiceAspect(AttributeTargetElements = MulticastTargets.Method)]
    public class LocationSvc : SoapHttpClientProtocol {
        /// <summary>
        /// The SoapHttpClientProtocol base calls this for each request it builds, whether from
        /// Invoke or BeginInvoke. The settings below therefore apply to synchronous and
        /// asynchronous calls alike.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The base returns a plain WebRequest. The as-cast yields an HttpWebRequest for the
            // http URL set in the constructor, and the protocol and header settings below need
            // that concrete type.
            HttpWebRequest req = (base.GetWebRequest(uri) as HttpWebRequest);
            // With keep-alive off, the connection is closed after each response, so every call
            // opens a fresh connection instead of reusing a pooled one.
            req.KeepAlive = false;
            // Requests go out as HTTP/1.0, so together with the line above no persistent
            // connection is kept with the server.
            req.ProtocolVersion = HttpVersion.Version10;
            // The application name header is "HH " followed by the entry assembly's file name with
            // the directory and extension stripped. For a path ending in Store.exe, the value is
            // "HH Store". Headers are added to each new request object, so nothing accumulates
            // across calls.
            req.Headers.Add("X-Sg-AppName", string.Format("HH {0}", Path.GetFileNameWithoutExtension(Utils.GetEntryAssembly())));
            // The user id is read from WebRefHelper when each request is built, so a change of
            // current user takes effect on the next call without recreating the proxy.
            req.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            return req;
        }

        /// <summary>
        /// The constructor only sets the endpoint address. Callers that target another server
        /// assign Url after construction and before the first call.
        /// </summary>
        public LocationSvc() {
            // Default endpoint on the local machine; every operation below posts here unless Url
            // is reassigned.
            this.Url = "http://localhost/SgStoreService/Location.asmx";
            
        }
        
        /// <summary>
        /// Each SoapDocumentMethod attribute gives the SOAP action and the namespace of the
        /// wrapping request and response elements. Literal with Wrapped means the parameters are
        /// serialized as child elements of an element named after the method.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Init() {
            // Init takes no arguments and returns nothing, so an empty array is passed and
            // Invoke's result array is discarded. A SOAP fault still surfaces as an exception from
            // Invoke.
            this.Invoke("Init", new object[0]);
        }
        
        /// <summary>
        /// Starts the same Init call without blocking. The returned IAsyncResult must later be
        /// handed to EndInit, which is where a fault or transport error is raised.
        /// </summary>
        public System.IAsyncResult BeginInit(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Init", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginInit if it has not finished yet, then rethrows any
        /// failure from it.
        /// </summary>
        public void EndInit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The return element is qualified with the Schema.xsd namespace rather than the tempuri
        /// wrapper namespace, so the response must carry GetLocationGroupListResponse in that
        /// namespace to deserialize.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationGroupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationGroupListResponse GetLocationGroupList() {
            // Invoke looks up the proxy method by the name given here, serializes the argument
            // array, posts it and returns the deserialized return value followed by any out
            // values. The string must therefore match the C# method name. With no out parameters,
            // the array holds a single element.
            object[] results = this.Invoke("GetLocationGroupList", new object[0]);
            // Slot 0 is the method's return value, typed by the return attribute above, so the
            // cast matches it.
            return ((GetLocationGroupListResponse)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetLocationGroupList. The callback, if given, runs when the
        /// response arrives and should pass the same IAsyncResult to EndGetLocationGroupList.
        /// </summary>
        public System.IAsyncResult BeginGetLocationGroupList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationGroupList", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke returns the same result array shape as Invoke, so slot 0 again holds the typed
        /// response.
        /// </summary>
        public GetLocationGroupListResponse EndGetLocationGroupList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationGroupListResponse)(results[0]));
        }
        
        /// <summary>
        /// The request parameter and the return value are both qualified with the Schema.xsd
        /// namespace, while the wrapper element uses the tempuri namespace given in the method
        /// attribute.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteLocationGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public DeleteLocationGroupResponse DeleteLocationGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteLocationGroupRequest deleteLocationGroupRequest) {
            // The request object is the sole element of the argument array. Invoke maps array
            // positions to the method's parameters in declaration order.
            object[] results = this.Invoke("DeleteLocationGroup", new object[] {
                        deleteLocationGroupRequest});
            return ((DeleteLocationGroupResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteLocationGroup(DeleteLocationGroupRequest deleteLocationGroupRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocationGroup", new object[] {
                        deleteLocationGroupRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous delete. A SOAP fault from the server is thrown here, not from
        /// BeginDeleteLocationGroup.
        /// </summary>
        public DeleteLocationGroupResponse EndDeleteLocationGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteLocationGroupResponse)(results[0]));
        }
        
        /// <summary>
        /// AttributeExclude removes the class-level aspect from this method, so InsertLocationGroup
        /// runs without it, unlike the group read, delete and update calls.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/InsertLocationGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public InsertLocationGroupResponse InsertLocationGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] InsertLocationGroupRequest insertLocationGroupRequest) {
            object[] results = this.Invoke("InsertLocationGroup", new object[] {
                        insertLocationGroupRequest});
            return ((InsertLocationGroupResponse)(results[0]));
        }
        
        /// <summary>
        /// This asynchronous start carries no exclusion, so the multicast aspect still applies here
        /// even though the synchronous InsertLocationGroup is excluded.
        /// </summary>
        public System.IAsyncResult BeginInsertLocationGroup(InsertLocationGroupRequest insertLocationGroupRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertLocationGroup", new object[] {
                        insertLocationGroupRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Any failure of the asynchronous insert is raised here when the call is completed.
        /// </summary>
        public InsertLocationGroupResponse EndInsertLocationGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InsertLocationGroupResponse)(results[0]));
        }
        
        /// <summary>
        /// Update operations return the bare ResponseStatus element instead of a dedicated response
        /// wrapper, so callers read the outcome directly from it.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateLocationGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus UpdateLocationGroup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateLocationGroupRequest updateLocationGroupRequest) {
            object[] results = this.Invoke("UpdateLocationGroup", new object[] {
                        updateLocationGroupRequest});
            // Slot 0 is deserialized as ResponseStatus because of the return attribute, so the
            // cast takes it as is.
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateLocationGroup(UpdateLocationGroupRequest updateLocationGroupRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLocationGroup", new object[] {
                        updateLocationGroupRequest}, callback, asyncState);
        }
        
        public ResponseStatus EndUpdateLocationGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// Unlike GetLocationGroupList, this read takes a request object, serialized in the
        /// Schema.xsd namespace like its response.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationListResponse GetLocationList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetLocationListRequest getLocationListRequest) {
            object[] results = this.Invoke("GetLocationList", new object[] {
                        getLocationListRequest});
            return ((GetLocationListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocationList(GetLocationListRequest getLocationListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationList", new object[] {
                        getLocationListRequest}, callback, asyncState);
        }
        
        public GetLocationListResponse EndGetLocationList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationListResponse)(results[0]));
        }
        
        /// <summary>
        /// DeleteLocation returns its own response wrapper, while DeleteLocationItem returns a bare
        /// ResponseStatus, so callers handle the two delete results differently.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public DeleteLocationResponse DeleteLocation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteLocationRequest deleteLocationRequest) {
            object[] results = this.Invoke("DeleteLocation", new object[] {
                        deleteLocationRequest});
            return ((DeleteLocationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteLocation(DeleteLocationRequest deleteLocationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocation", new object[] {
                        deleteLocationRequest}, callback, asyncState);
        }
        
        public DeleteLocationResponse EndDeleteLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteLocationResponse)(results[0]));
        }
        
        /// <summary>
        /// Excluded from the class-level aspect like the other synchronous inserts.
        /// BeginInsertLocation and EndInsertLocation carry no exclusion and remain covered by it.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/InsertLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public InsertLocationResponse InsertLocation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] InsertLocationRequest insertLocationRequest) {
            object[] results = this.Invoke("InsertLocation", new object[] {
                        insertLocationRequest});
            return ((InsertLocationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertLocation(InsertLocationRequest insertLocationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertLocation", new object[] {
                        insertLocationRequest}, callback, asyncState);
        }
        
        public InsertLocationResponse EndInsertLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InsertLocationResponse)(results[0]));
        }
        
        /// <summary>
        /// Same shape as UpdateLocationGroup: one request element goes in, and a bare
        /// ResponseStatus comes out.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus UpdateLocation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] UpdateLocationRequest updateLocationRequest) {
            object[] results = this.Invoke("UpdateLocation", new object[] {
                        updateLocationRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateLocation(UpdateLocationRequest updateLocationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLocation", new object[] {
                        updateLocationRequest}, callback, asyncState);
        }
        
        public ResponseStatus EndUpdateLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// The request is sent as a single Schema.xsd-qualified element, and the result arrives
        /// wrapped in GetLocationItemListResponse.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationItemListResponse GetLocationItemList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetLocationItemListRequest getLocationItemListRequest) {
            object[] results = this.Invoke("GetLocationItemList", new object[] {
                        getLocationItemListRequest});
            return ((GetLocationItemListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocationItemList(GetLocationItemListRequest getLocationItemListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationItemList", new object[] {
                        getLocationItemListRequest}, callback, asyncState);
        }
        
        public GetLocationItemListResponse EndGetLocationItemList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationItemListResponse)(results[0]));
        }
        
        /// <summary>
        /// The synchronous form and the Begin/End pair below send identical SOAP messages and
        /// differ only in whether the calling thread waits.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationItemResponse GetLocationItem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetLocationItemRequest getLocationItemRequest) {
            object[] results = this.Invoke("GetLocationItem", new object[] {
                        getLocationItemRequest});
            return ((GetLocationItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocationItem(GetLocationItemRequest getLocationItemRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationItem", new object[] {
                        getLocationItemRequest}, callback, asyncState);
        }
        
        public GetLocationItemResponse EndGetLocationItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationItemResponse)(results[0]));
        }
        
        /// <summary>
        /// With no ElementName on the XmlElement attribute, the serializer names the request
        /// element after the parameter, delLocationItemRequest. Renaming the parameter would change
        /// the element the server receives.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteLocationItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus DeleteLocationItem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] DeleteLocationItemRequest delLocationItemRequest) {
            object[] results = this.Invoke("DeleteLocationItem", new object[] {
                        delLocationItemRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteLocationItem(DeleteLocationItemRequest delLocationItemRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocationItem", new object[] {
                        delLocationItemRequest}, callback, asyncState);
        }
        
        public ResponseStatus EndDeleteLocationItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <summary>
        /// Excluded from the aspect like the other synchronous inserts; the asynchronous pair below
        /// is not.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/InsertLocationItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public InsertLocationItemResponse InsertLocationItem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] InsertLocationItemRequest insertLocationItemRequest) {
            object[] results = this.Invoke("InsertLocationItem", new object[] {
                        insertLocationItemRequest});
            return ((InsertLocationItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertLocationItem(InsertLocationItemRequest insertLocationItemRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertLocationItem", new object[] {
                        insertLocationItemRequest}, callback, asyncState);
        }
        
        public InsertLocationItemResponse EndInsertLocationItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InsertLocationItemResponse)(results[0]));
        }
        
        /// <summary>
        /// This call has its own SOAP action and request type, but it declares the same return type
        /// as InsertLocationItem. Callers can share result handling between the two.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/InsertLocationItemBySeq", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [RetryWebServiceAspect(AttributeExclude = true)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public InsertLocationItemResponse InsertLocationItemBySeq([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] InsertLocationItemBySeqRequest insertLocationItemBySeqRequest) {
            // The operation name here, not the request type, selects the server method through
            // Invoke and the SOAP action above.
            object[] results = this.Invoke("InsertLocationItemBySeq", new object[] {
                        insertLocationItemBySeqRequest});
            // Slot 0 is deserialized into InsertLocationItemResponse per the return attribute, the
            // same type InsertLocationItem yields.
            return ((InsertLocationItemResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginInsertLocationItemBySeq(InsertLocationItemBySeqRequest insertLocationItemBySeqRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertLocationItemBySeq", new object[] {
                        insertLocationItemBySeqRequest}, callback, asyncState);
        }
        
        public InsertLocationItemResponse EndInsertLocationItemBySeq(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InsertLocationItemResponse)(results[0]));
        }
        
        /// <summary>
        /// A parameterless read like GetLocationGroupList, so an empty argument array is sent.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationMasterCategoryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationMasterCategoryListResponse GetLocationMasterCategoryList() {
            object[] results = this.Invoke("GetLocationMasterCategoryList", new object[0]);
            return ((GetLocationMasterCategoryListResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocationMasterCategoryList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationMasterCategoryList", new object[0], callback, asyncState);
        }
        
        public GetLocationMasterCategoryListResponse EndGetLocationMasterCategoryList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationMasterCategoryListResponse)(results[0]));
        }
        
        /// <summary>
        /// The method name, the SOAP action suffix and the Invoke name string all read
        /// GetLocationMasterListByCategory. Invoke resolves the call by the method name, so these
        /// must change together.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetLocationMasterListByCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetLocationMasterListByCategoryResponse GetLocationMasterListByCategory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetLocationMasterListByCategoryRequest getLocationMasterListByCategoryRequest) {
            object[] results = this.Invoke("GetLocationMasterListByCategory", new object[] {
                        getLocationMasterListByCategoryRequest});
            return ((GetLocationMasterListByCategoryResponse)(results[0]));
        }

        public System.IAsyncResult BeginGetLocationMasterListByCategory(GetLocationMasterListByCategoryRequest getLocationMasterListByCategoryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationMasterListByCategory", new object[] {
                        getLocationMasterListByCategoryRequest}, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call started by BeginGetLocationMasterListByCategory. EndInvoke blocks
        /// until the response arrives if it has not yet, and rethrows any fault.
        /// </summary>
        public GetLocationMasterListByCategoryResponse EndGetLocationMasterListByCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLocationMasterListByCategoryResponse)(results[0]));
        }
    }
}
