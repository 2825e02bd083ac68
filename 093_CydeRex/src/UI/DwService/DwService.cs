namespace CydeRex.UI.DwService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the data warehouse service (Dw.asmx): a list of UPCs becomes a session product list on
    /// the warehouse side, whose SessionKey the by-session reports read. The endpoint is the setting
    /// CydeRex_UI_DwSvc_Dw; callers point Url at the configured data warehouse.
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="DwSoap", Namespace="http://tempuri.org/")]
    public partial class Dw : SoapHttpClientProtocol {

        public Dw() {
            this.Url = global::CydeRex.UI.Properties.Settings.Default.CydeRex_UI_DwSvc_Dw;
        }

        [SoapDocumentMethod("http://tempuri.org/CreateSessionProductList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CreateSessionProductListResponse CreateSessionProductList(CreateSessionProductListRequest request) {
            object[] results = this.Invoke("CreateSessionProductList", new object[] {
                        request});
            return ((CreateSessionProductListResponse)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseStatus {
        public bool Successful { get; set; }
        public string Message { get; set; }
        public string ErrorMessage { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CreateSessionProductListRequest {
        [XmlElement("upc")]
        public string[] upc { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CreateSessionProductListResponse {
        public ResponseStatus Status { get; set; }
        public string SessionKey { get; set; }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class CreateSessionProductListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal CreateSessionProductListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CreateSessionProductListResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CreateSessionProductListResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetServerTimeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetServerTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ResponseStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ResponseStatus)(this.results[0]));
            }
        }
    }
}
