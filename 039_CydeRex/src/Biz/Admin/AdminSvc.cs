/*
 * Client proxy for a SOAP admin web service. Each operation is offered as a blocking call and as a
 * Begin/End pair. All of them go through the base class's Invoke, BeginInvoke and EndInvoke, which
 * serialize the arguments in order and hand back an object array whose first slot holds the reply.
 * Every outgoing HTTP request is built by the GetWebRequest override, so its connection settings
 * and identification headers apply to sync and async calls alike. The endpoint is whatever Url
 * holds at call time; the constructor sets a default. The class also carries an aspect attribute
 * multicast to its methods.
 */
namespace CydeRex.Biz.Admin {
    using CydeRex.Store.Biz.WebServices.Schema;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Net;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	[CydeRex.Biz.Aspects.RetryWebServiceAspect(AttributeTargetElements = PostSharp.Extensibility.MulticastTargets.Method)]
    [System.Web.Services.WebServiceBindingAttribute(Name="AdminSvcSoap", Namespace="http://tempuri.org/")]
    public class AdminSvc : SoapHttpClientProtocol {

        /// <remarks/>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The base class calls this override to build the request for each call, sync or
            // async. The cast to HttpWebRequest is what exposes KeepAlive and ProtocolVersion,
            // which the plain WebRequest type lacks.
            var request = base.GetWebRequest(uri) as HttpWebRequest;

            // KeepAlive set to false denote we are making one request per connection.
            request.KeepAlive = false;

            // Use HTTP 1.0 for the request.
            request.ProtocolVersion = HttpVersion.Version10;

            // Add client info headers for identification
            request.Headers.Add("X-Sg-AppName", 
                string.Format("HH {0}", System.IO.Path.GetFileNameWithoutExtension(CydeRex.Lib.Utils.GetEntryAssembly())));
            // The user id is read from WebRefHelper each time a request is built, so a change of
            // current user shows up on the next call without creating a new proxy.
            request.Headers.Add("X-Sg-AppUser", WebRefHelper.CurrentUserId);
            
            // The request returned here is the one the base class writes the SOAP envelope into
            // and sends.
            return request;
        }

        /// <remarks/>
        public AdminSvc() {
            // This is only a default endpoint. Callers that target another server must assign Url
            // before invoking anything, because each call is sent to the value Url holds at that
            // moment.
            this.Url = "http://localhost/SgStoreService/Admin.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Init", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Init() {
            // The string passed to Invoke must match this method's name. The base class finds the
            // method by that name to read its SoapDocumentMethod attribute for the action and
            // namespaces, so renaming one without the other breaks the call. An empty array yields
            // an empty wrapped request element.
            this.Invoke("Init", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInit(System.AsyncCallback callback, object asyncState) {
            // Begin methods carry no SOAP attribute of their own. BeginInvoke looks up the
            // synchronous method with the same name, so this pair depends on the attribute placed
            // on Init.
            return this.BeginInvoke("Init", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndInit(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the operation started by BeginInit finishes, and it rethrows
            // any fault that operation produced. The IAsyncResult must be the one BeginInit
            // returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus GetServerTime() {
            // The reply is deserialized into an object array. For a wrapped document call with no
            // out parameters, the return value sits alone at index 0.
            object[] results = this.Invoke("GetServerTime", new object[0]);
            // The cast succeeds only when the reply element deserialized as ResponseStatus. The
            // XmlElement attribute on the return value places that element in the schema namespace
            // rather than the response namespace.
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServerTime(System.AsyncCallback callback, object asyncState) {
            // This starts the same operation as GetServerTime without blocking. The callback runs
            // on completion, and asyncState comes back through the IAsyncResult.
            return this.BeginInvoke("GetServerTime", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseStatus EndGetServerTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The result slot is read exactly as in the synchronous form, so both paths yield the
            // same kind of object.
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateLoginCredentials", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus ValidateLoginCredentials(string userName, string password, string appName) {
            // Arguments are serialized in array order as child elements of the request. The order
            // userName, password, appName therefore has to match the parameter list of the service
            // operation.
            object[] results = this.Invoke("ValidateLoginCredentials", new object[] {
                        userName,
                        password,
                        appName});
            // A SOAP fault returned by the server is thrown as a SoapException from Invoke and
            // never reaches this cast.
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateLoginCredentials(string userName, string password, string appName, System.AsyncCallback callback, object asyncState) {
            // The same three arguments are serialized in the same order as in the synchronous
            // form. The outcome can be read only through EndValidateLoginCredentials.
            return this.BeginInvoke("ValidateLoginCredentials", new object[] {
                        userName,
                        password,
                        appName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseStatus EndValidateLoginCredentials(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault during the async call surfaces as an exception from EndInvoke, not as a
            // ResponseStatus, so callers have to handle both outcomes.
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckModuleAccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus CheckModuleAccess(string userName, string appName) {
            // Only two arguments are sent here, and appName travels as the second child element.
            object[] results = this.Invoke("CheckModuleAccess", new object[] {
                        userName,
                        appName});
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckModuleAccess(string userName, string appName, System.AsyncCallback callback, object asyncState) {
            // The Begin form relies on the attribute of CheckModuleAccess, which BeginInvoke finds
            // by the method name given here.
            return this.BeginInvoke("CheckModuleAccess", new object[] {
                        userName,
                        appName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseStatus EndCheckModuleAccess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStoreId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short GetStoreId() {
            // This operation has no XmlElement attribute on its return, so the reply element is
            // read in the response namespace.
            object[] results = this.Invoke("GetStoreId", new object[0]);
            // The boxed result is unboxed straight to short, so the deserialized value has to be a
            // short.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStoreId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStoreId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public short EndGetStoreId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The async result is unboxed the same way as the synchronous one.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSystemOption", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetSystemOptionResponse GetSystemOption([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] GetSystemOptionRequest getSystemOptionRequest) {
            // The request object is passed whole and serialized as a single element in the schema
            // namespace named on the parameter.
            object[] results = this.Invoke("GetSystemOption", new object[] {
                        getSystemOptionRequest});
            return ((GetSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSystemOption(GetSystemOptionRequest getSystemOptionRequest, System.AsyncCallback callback, object asyncState) {
            // The parameter here has no XML attribute; layout comes from GetSystemOption, which
            // BeginInvoke finds by name.
            return this.BeginInvoke("GetSystemOption", new object[] {
                        getSystemOptionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetSystemOptionResponse EndGetSystemOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStoreType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetSystemOptionResponse GetStoreType() {
            // This operation takes no arguments, yet it returns the same GetSystemOptionResponse
            // type as GetSystemOption.
            object[] results = this.Invoke("GetStoreType", new object[0]);
            return ((GetSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStoreType(System.AsyncCallback callback, object asyncState) {
            // The Begin form starts the no-argument GetStoreType operation with an empty argument
            // array.
            return this.BeginInvoke("GetStoreType", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public GetSystemOptionResponse EndGetStoreType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMultipleSystemOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public GetMultipleSystemOptionResponse GetMultipleSystemOptions([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        [System.Xml.Serialization.XmlArrayItemAttribute("OptionNames", IsNullable=false)] string[] getMultipleSystemOptionRequest) {
            // The string array is written as one wrapping element, with each name as an
            // OptionNames item. Because IsNullable is false, null entries are left out rather than
            // written as nil items.
            object[] results = this.Invoke("GetMultipleSystemOptions", new object[] {
                        getMultipleSystemOptionRequest});
            return ((GetMultipleSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMultipleSystemOptions(string[] getMultipleSystemOptionRequest, System.AsyncCallback callback, object asyncState) {
            // The Begin form's parameter has no XML attributes. The array layout comes from the
            // attributes on GetMultipleSystemOptions, found by method name.
            return this.BeginInvoke("GetMultipleSystemOptions", new object[] {
                        getMultipleSystemOptionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetMultipleSystemOptionResponse EndGetMultipleSystemOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMultipleSystemOptionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSglogdLogDir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus GetSglogdLogDir() {
            // This is a no-argument call whose reply comes back in a ResponseStatus.
            object[] results = this.Invoke("GetSglogdLogDir", new object[0]);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSglogdLogDir(System.AsyncCallback callback, object asyncState) {
            // BeginInvoke takes the action and namespaces from GetSglogdLogDir, found by the name
            // passed here.
            return this.BeginInvoke("GetSglogdLogDir", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseStatus EndGetSglogdLogDir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveExceptionLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public ResponseStatus SaveExceptionLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] SaveExceptionLogRequest saveExceptionLogRequest) {
            // The exception log request goes out as one schema-namespace element, and the outcome
            // comes back as a ResponseStatus.
            object[] results = this.Invoke("SaveExceptionLog", new object[] {
                        saveExceptionLogRequest});
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveExceptionLog(SaveExceptionLogRequest saveExceptionLogRequest, System.AsyncCallback callback, object asyncState) {
            // The request object is serialized when the call starts, using the attributes on
            // SaveExceptionLog.
            return this.BeginInvoke("SaveExceptionLog", new object[] {
                        saveExceptionLogRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseStatus EndSaveExceptionLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TestThrowingException", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestThrowingException() {
            // The return has no XmlElement attribute, so the string is read from the response
            // namespace rather than the schema namespace.
            object[] results = this.Invoke("TestThrowingException", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestThrowingException(System.AsyncCallback callback, object asyncState) {
            // This starts TestThrowingException asynchronously. Any fault it raises surfaces later
            // from EndTestThrowingException.
            return this.BeginInvoke("TestThrowingException", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndTestThrowingException(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadMaintenanceBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")]
        public MaintenanceBatchUploadResponse UploadMaintenanceBatch([System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/Schema.xsd")] MaintenanceBatchUploadRequest maintenanceBatchUploadRequest) {
            // Both the upload request and its response use schema-namespace elements, as
            // GetSystemOption does.
            object[] results = this.Invoke("UploadMaintenanceBatch", new object[] {
                        maintenanceBatchUploadRequest});
            return ((MaintenanceBatchUploadResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadMaintenanceBatch(MaintenanceBatchUploadRequest maintenanceBatchUploadRequest, System.AsyncCallback callback, object asyncState) {
            // The upload request is handed to BeginInvoke whole; serialization follows the
            // attributes on UploadMaintenanceBatch.
            return this.BeginInvoke("UploadMaintenanceBatch", new object[] {
                        maintenanceBatchUploadRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public MaintenanceBatchUploadResponse EndUploadMaintenanceBatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // As with every End method here, this is called once for each Begin call to collect
            // the result.
            return ((MaintenanceBatchUploadResponse)(results[0]));
        }
    }
}
