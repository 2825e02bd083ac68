namespace CydeRex.UI.AdminService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using CydeRex.Store.Biz.WebServices.Schema;
    using GetCronEntriesResponse = CydeRex.UI.SgCronDService.GetCronEntriesResponse;
    using SaveCronEntryResponse = CydeRex.UI.SgCronDService.SaveCronEntryResponse;

    // The results of the store server's Admin.asmx operations (setting CydeRex_UI_AdminService_AdminSvc),
    // in the messages of 039's Admin client (CydeRex.Biz.Admin.AdminSvc, the same service) and, for the
    // scheduled tasks, of the SgCronD client.

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class CheckModuleAccessCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal CheckModuleAccessCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
    public partial class GetStoreIdCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetStoreIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public short Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((short)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSystemOptionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetSystemOptionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetSystemOptionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetSystemOptionResponse)(this.results[0]));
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

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class SaveExceptionLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SaveExceptionLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
    public partial class UploadMaintenanceBatchCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UploadMaintenanceBatchCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
    public partial class ValidateLoginCredentialsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal ValidateLoginCredentialsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
