namespace CydeRex.UI.SgCronDService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the scheduler service (SgCronD.asmx): its scheduled tasks are listed, saved and
    /// removed by name. The endpoint is the setting CydeRex_UI_SgCronDService_SgCronDSvc;
    /// WsUtils points it at the application server.
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="SgCronDSvcSoap", Namespace="http://tempuri.org/")]
    public partial class SgCronDSvc : SoapHttpClientProtocol {

        public SgCronDSvc() {
            this.Url = global::CydeRex.UI.Properties.Settings.Default.CydeRex_UI_SgCronDService_SgCronDSvc;
        }

        [SoapDocumentMethod("http://tempuri.org/GetCronEntries", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public GetCronEntriesResponse GetCronEntries() {
            object[] results = this.Invoke("GetCronEntries", new object[0]);
            return ((GetCronEntriesResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveCronEntry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SaveCronEntryResponse SaveCronEntry(SaveCronEntryRequest request) {
            object[] results = this.Invoke("SaveCronEntry", new object[] {
                        request});
            return ((SaveCronEntryResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/RemoveCronEntry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ResponseStatus RemoveCronEntry(RemoveCronEntryRequest request) {
            object[] results = this.Invoke("RemoveCronEntry", new object[] {
                        request});
            return ((ResponseStatus)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CronEntry {
        public string Name { get; set; }
        public string Program { get; set; }
        public string CommandLine { get; set; }
        public string WorkingDir { get; set; }
        public string Interval { get; set; }
        public bool Enabled { get; set; }
        public int MaxRunTime { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseStatus {
        public bool Successful { get; set; }
        public string Message { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetCronEntriesResponse {
        public CronEntry[] Entries { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SaveCronEntryRequest {
        public CronEntry Entry { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SaveCronEntryResponse {
        public ResponseStatus Status { get; set; }
        public CronEntry UpdatedEntry { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class RemoveCronEntryRequest {
        public string Name { get; set; }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetCronEntriesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetCronEntriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetCronEntriesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetCronEntriesResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetProgramDirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetProgramDirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSglogdLogDirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetSglogdLogDirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class RemoveCronEntryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal RemoveCronEntryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class SaveCronEntryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SaveCronEntryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SaveCronEntryResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SaveCronEntryResponse)(this.results[0]));
            }
        }
    }
}
