/*
 * Wraps a ConnectorServer as a designer-friendly Component that listens for connections,
 * authorizes users and relays requests and responses. The constructor creates the server with a
 * shared sync object and default port, SSL and timeout settings, then runs one of several license
 * checks. The server calls back into the public Fire methods. Each one packs its arguments and the
 * server's current context into an event-args object, runs the matching handler directly or
 * marshalled through InvokeThrough, and reports handler exceptions. Most properties and methods
 * forward to the server and rewrap ComponentException as InQBQbconnectorException. Operations that
 * start work first validate the license if construction did not mark it checked.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.RSSBus.QuickBooks.Internal;
using nsoftware.InQB;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// LicenseManager.Validate calls for this type use the provider named here. The designer treats
    /// OnStatus as the event to wire up on double-click.
    /// </summary>
    [LicenseProvider(typeof(QbconnectorLicenseProvider))]
    [DefaultEvent("OnStatus")]
    public class Qbconnector : System.ComponentModel.Component, IServerEventSink, ILicensedComponent {

        /// <summary>This delegate is used to create a method in a client 
        /// application that will handle the <see cref="Qbconnector.OnAuthorization">OnAuthorization</see> 
        /// event.</summary>
        public delegate void OnAuthorizationHandler(object sender, QbconnectorAuthorizationEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnConnected">OnConnected</see> 
        /// event.</summary>
        public delegate void OnConnectedHandler(object sender, QbconnectorConnectedEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnConnectionRequest">OnConnectionRequest</see> 
        /// event</summary>
        public delegate void OnConnectionRequestHandler(object sender, QbconnectorConnectionRequestEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnDisconnected">OnDisconnected</see> 
        /// event.</summary>
        public delegate void OnDisconnectedHandler(object sender, QbconnectorDisconnectedEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnError">OnError</see> 
        /// event.</summary>
        public delegate void OnErrorHandler(object sender, QbconnectorErrorEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnHeader">OnHeader</see> 
        /// event.</summary>
        public delegate void OnHeaderHandler(object sender, QbconnectorHeaderEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnRequest">OnRequest</see> 
        /// event.</summary>
        public delegate void OnRequestHandler(object sender, QbconnectorRequestEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnResponse">OnResponse</see> 
        /// event. </summary>
        public delegate void OnResponseHandler(object sender, QbconnectorResponseEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnSSLClientAuthentication">OnSSLClientAuthentication</see> 
        /// event.</summary>
        public delegate void OnSSLClientAuthenticationHandler(object sender, QbconnectorSSLClientAuthenticationEventArgs e);

        /// <summary>This delegate is used to create a method in a client application that will handle the <see cref="Qbconnector.OnSSLStatus">OnSSLStatus</see> event.</summary>
        public delegate void OnSSLStatusHandler(object sender, QbconnectorSSLStatusEventArgs e);

        /// <summary>This delegate is used to create a method in 
        /// a client application that will handle the <see cref="Qbconnector.OnStatus">OnStatus</see> 
        /// event.</summary>
        public delegate void OnStatusHandler(object sender, QbconnectorStatusEventArgs e);

        /// <summary>Occurs when the client presents its credentials to the server.</summary>
        [Description("Fired when the client presents its credentials to the server.")]
        public event OnAuthorizationHandler OnAuthorization;

        /// <summary>Occurs immediately after a connection completes (or fails).</summary>
        [Description("Fired immediately after a connection completes (or fails).")]
        public event OnConnectedHandler OnConnected;

        /// <summary>Occurs when a request for connection comes from a remote host.</summary>
        [Description("Fired when a request for connection comes from a remote host.")]
        public event OnConnectionRequestHandler OnConnectionRequest;

        /// <summary>Occurs when a connection is closed.</summary>
        [Description("Fired when a connection is closed.")]
        public event OnDisconnectedHandler OnDisconnected;

        /// <summary>Information about errors during data delivery.</summary>
        [Description("Information about errors during data delivery.")]
        public event OnErrorHandler OnError;

        /// <summary>HTTP headers sent by the client.</summary>
        [Description("HTTP headers sent by the client.")]
        public event OnHeaderHandler OnHeader;

        /// <summary>Occurs when a client sends a request to the component.</summary>
        [Description("Fired when a client sends a request to the component.")]
        public event OnRequestHandler OnRequest;

        /// <summary>Occurs when the component sends a response to the client.</summary>
        [Description("Fired when the component sends a response to the client.")]
        public event OnResponseHandler OnResponse;

        /// <summary>Occurs when the client presents its credentials to the server.</summary>
        [Description("Fired when the client presents its credentials to the server.")]
        public event OnSSLClientAuthenticationHandler OnSSLClientAuthentication;

        /// <summary>Shows the progress of the secure connection.</summary>
        [Description("Shows the progress of the secure connection.")]
        public event OnSSLStatusHandler OnSSLStatus;

        /// <summary>Shows the status of the server as clients connect and transactions are made.</summary>
        [Description("Shows the status of the server as clients connect and transactions are made.")]
        public event OnStatusHandler OnStatus;

        /// <summary>
        /// Does all listening and connection work. It is created in the constructor and disposed in
        /// ReleaseResources. Every Fire method reads its current context, and handler failures are
        /// reported back to it through ReportError.
        /// </summary>
        private ConnectorServer server;
        /// <summary>
        /// Static key passed to LicenseManager.LockContext and UnlockContext. While the context is
        /// locked it cannot be replaced, and only a caller holding this same object can unlock it.
        /// </summary>
        private static readonly Object licenseLock = new Object();
        /// <summary>
        /// The server receives this object at construction, and the Fire methods hold its monitor
        /// while they wait for a handler marshalled through InvokeThrough.
        /// </summary>
        private object syncObj;
        /// <summary>
        /// Holds the key given to the constructor or the RuntimeLicense setter, or the key fetched
        /// by the getter. The lazy validations in Listening, AddUser, Config, DoEvents, Reset and
        /// Shutdown pass it on.
        /// </summary>
        private string runtimeLicense;
        /// <summary>
        /// Set only on the plain LicenseManager.Validate path of the constructor, and disposed and
        /// cleared by ReleaseResources.
        /// </summary>
        private License license;
        /// <summary>
        /// When set, and the calling thread is not the control's own, every Fire method runs its
        /// handler on the control's thread.
        /// </summary>
        private Control invokeThrough;

        /// <summary>
        /// Supplies the object whose presence sends the constructor down the context-swapping
        /// license path.
        /// </summary>
        static object LoadLicenseHost() {
            object host = null;
            return host;
        }

        /// <summary>
        /// Turns any exception from LoadLicenseHost into null. A failure here therefore sends the
        /// constructor to the plain LicenseManager.Validate branch instead of aborting
        /// construction.
        /// </summary>
        static object TryLoadLicenseHost() {
            try {
                return LoadLicenseHost();
            } catch {
                return null;
            }
        }

        /// <summary>Creates an instance of Qbconnector.</summary>
        public Qbconnector():this(null, null) {
        }

        /// <summary>Creates an instance of Qbconnector.</summary>
        public Qbconnector(String rtk):this(null, rtk) {
        }

        /// <summary>Creates an instance of Qbconnector.</summary>
        public Qbconnector(IContainer container):this(container, null) {
        }

        /// <summary>
        /// True once some license check has passed or been skipped. The six work-starting members
        /// test it and validate lazily only while it is still false, so at most one successful lazy
        /// validation happens per instance.
        /// </summary>
        private bool licenseChecked = false;

        /// <summary>Creates an instance of Qbconnector.</summary>
        public Qbconnector(IContainer container, String rtk) {
            // Registering with the container makes the container's disposal dispose this
            // component, which reaches ReleaseResources through Dispose.
            if (container != null) {
                container.Add(this);
            }
            // These settings match the DefaultValue attributes on LocalPort,
            // SSLAuthenticateClients and Timeout, so the designer sees the initial state as the
            // default. A ComponentException from any of these steps is swallowed and construction
            // continues.
            try {
                syncObj = new Object();
                // The server keeps this component as its callback target for the Fire methods, and
                // it shares syncObj with the handler marshalling below.
                server = new ConnectorServer(this, syncObj);
                server.SetLocalPort(2080);
                server.SetSSLAuthenticateClients(false);
                server.SetTimeout(30);
            } catch (ComponentException) {
            }
            // When the server reports that license checks are skipped, the instance counts as
            // checked and no later lazy validation runs.
            if (ServerBase.IsLicenseCheckSkipped()) {
                licenseChecked = true;
            } else {
                // An explicit key is stored so that the RuntimeLicense getter returns it
                // unchanged. For example, new Qbconnector("abc") validates "abc" here, and
                // RuntimeLicense then returns "abc" without calling GetRuntimeKey.
                if (rtk != null) {
                    runtimeLicense = rtk;
                    Type componentType = typeof(Qbconnector);
                    int mode = 0;
                    // The licenseChecked flag is set only after this call returns. If it throws,
                    // the exception leaves the constructor.
                    LicenseValidator.Validate(14, componentType, rtk, ref mode);
                    licenseChecked = true;
                } else {
                    // This branch is taken only when a host object was loaded and the current
                    // license context is in runtime mode. Design-time use and a missing host both
                    // go to the plain Validate call.
                    if ((TryLoadLicenseHost() != null) && (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)) {
                        Type managerType = typeof(LicenseManager);
                        bool lockTaken = false;
                        LicenseContext savedContext = null;
                        try {
                            // Taking the monitor on the LicenseManager type serializes the context
                            // swap with other code in the process that locks the same object. The
                            // lockTaken flag ensures Exit runs only if Enter succeeded.
                            System.Threading.Monitor.Enter(managerType, ref lockTaken);
                            // The caller's context is saved so the finally block can restore it
                            // whatever Validate does.
                            savedContext = LicenseManager.CurrentContext;
                            try {
                                // The license context is swapped first and then locked with
                                // licenseLock, so other code cannot replace it while Validate
                                // consults it.
                                LicenseManager.CurrentContext = new QbconnectorLicenseContext();
                                LicenseManager.LockContext(licenseLock);
                                // The result is not stored and any exception is swallowed. On this
                                // path licenseChecked stays false and license stays null, so the
                                // first work-starting member validates again.
                                LicenseManager.Validate(typeof(Qbconnector), this);
                            } catch (Exception) {
                            } finally {
                                // Unlocking must come before restoring. Setting CurrentContext
                                // while it is locked throws InvalidOperationException, which would
                                // leave the substitute context in place.
                                LicenseManager.UnlockContext(licenseLock);
                                LicenseManager.CurrentContext = savedContext;
                            }
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(managerType);
                            }
                        }
                    } else {
                        // LicenseManager.Validate throws LicenseException when the provider grants
                        // no license. The returned License is kept so that ReleaseResources can
                        // dispose it.
                        license = LicenseManager.Validate(typeof(Qbconnector), this);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by Dispose. The license is nulled after disposal so a second call skips it.
        /// </summary>
        void ReleaseResources() {
            if (license != null) {
                license.Dispose();
                license = null;
            }
            if (server != null) {
                server.Dispose();
            }
        }

        /// <summary>Runtime license key (derived automatically from the development license).</summary>
        [Category("QBConnector")]
        [DefaultValue("")]
        [Browsable(false), Description("Runtime license key (derived automatically from the development license).")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public String RuntimeLicense {
            // Returns the cached key when it is non-empty. Otherwise it asks LicenseValidator for
            // one and caches whatever comes back.
            get {
                if ((runtimeLicense != null) && (runtimeLicense.Length > 0)) {
                    return runtimeLicense;
                }
                // A failure to derive a key is swallowed, so the getter never throws from this
                // call. A null result comes back as "".
                try {
                    int mode = 0;
                    runtimeLicense = LicenseValidator.GetRuntimeKey(14, typeof(Qbconnector), ref mode);
                } catch (Exception) {
                }
                return (runtimeLicense == null) ? "" : runtimeLicense;
            }

            // Null and "" are ignored and keep the current key. Any other value replaces it, and
            // the special value "-" clears it. For example, setting "-" first stores "-" and then
            // sets null, so the next get tries GetRuntimeKey again.
            set {
                if ((value != null) && (value.Length > 0)) {
                    runtimeLicense = value;
                }
                if (value == "-") {
                    runtimeLicense = null;
                }
            }
        }

        /// <summary>
        /// The base Dispose runs in finally, so the component still leaves its container and raises
        /// Disposed even if releasing the license or server throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try { ReleaseResources(); } finally { base.Dispose(disposing); }
        }

        /// <summary>Information about the component.</summary>
        [DefaultValue("QuickBooks Integrator V6 - www.component-vendor.example")]
        [ParenthesizePropertyName(true)]
        [Description("Information about the component. Click to visit the product web page.")]
        [EditorAttribute(typeof(System.Data.RSSBus.QuickBooks.AboutQbconnectorTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String About {
            // The getter returns a fixed string that is not the DefaultValue attribute's text. The
            // empty setter lets the designer assign it without effect.
            get {
                return "RSSBus ADO.NET Provider for QuickBooks V4 [Build 5290]";
            }

            set {
            }
        }

        /// <summary>If set to a valid Control, all event calls are synchronized through it.</summary>
        [DefaultValue(null)]
        [Browsable(true), Description("If set to a valid Control, all event calls are synchronized through it.")]
        public Control InvokeThrough {
            // A plain field, read on every Fire call, so a change takes effect from the next
            // event.
            get { return invokeThrough; }

            set { invokeThrough = value; }
        }

        /// <summary>Gets or sets an object that can be used to synchronize access to this component.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), Description("Gets or sets an object that can be used to synchronize access to this component.")]
        public object SyncRoot {
            // Both accessors delegate to the server's own sync root through the ServerBase view,
            // so this component keeps no copy.
            get { return ((ServerBase)server).GetSyncRoot(); }
            set { ((ServerBase)server).SetSyncRoot(value); }
        }

        /// <summary>
        /// The server calls this during authorization. The bool array carries the accept decision
        /// in and out through its first element: the handler starts from accept[0], and its final
        /// e.Accept is written back there.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireAuthorization(String connectionId, int userIndex, String user, String password, bool[] accept) {
            // With no subscribers, nothing runs and accept[0] keeps the value the server passed
            // in.
            if (OnAuthorization != null) {
                QbconnectorAuthorizationEventArgs e = new QbconnectorAuthorizationEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FUserIndex = userIndex;
                e.FUser = user;
                e.FPassword = password;
                // The array is read outside the try block, so a null or empty accept array throws
                // to the server rather than being reported through OnError.
                e.FAccept = accept[0];
                try {
                    // The handler runs directly when no control is set or the caller is already on
                    // the control's thread. Otherwise it is queued on that thread and this thread
                    // waits for it.
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        OnAuthorization(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            // Holds the syncObj monitor while waiting, so only one marshalled
                            // event at a time is in flight through this component.
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnAuthorization, new object[] { this, e });
                            // This loop polls the async result, passing syncObj and 10 to
                            // SyncHelper.Wait on each pass, until the UI thread has finished the
                            // handler.
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            // Control.EndInvoke rethrows any exception the handler raised on the
                            // UI thread, so marshalled and direct handlers fail into the same
                            // catch block.
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // Handler failures are wrapped with code -1 and the prefix "External
                    // application error: ". For example, an InvalidOperationException("bad")
                    // becomes "External application error: bad".
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        // OnError is raised here directly on the current thread, not through
                        // InvokeThrough, before the failure is reported to the server.
                        OnError(this, errorArgs);
                    }
                    // Reporting to the server rather than rethrowing keeps a handler failure from
                    // unwinding into the server's own code.
                    server.ReportError(error);
                }
                // This runs after the catch block, so a handler that set e.Accept and then threw
                // still has its decision passed back to the server.
                accept[0] = e.FAccept;
            }
        }

        /// <summary>
        /// This is the server's callback after a connection attempt completes. The status code and
        /// description come from the server unchanged, and nothing is written back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireConnected(String connectionId, int statusCode, String description) {
            // The event and its args are built only when a handler is attached, so the server's
            // context is not read when nobody listens.
            if (OnConnected != null) {
                QbconnectorConnectedEventArgs e = new QbconnectorConnectedEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FStatusCode = statusCode;
                e.FDescription = description;
                try {
                    // Uses the same direct-or-marshalled choice as the other Fire methods, so an
                    // OnConnected handler may touch the control's UI when InvokeThrough is set.
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        OnConnected(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            // The delegate is passed with its arguments as an object array,
                            // because BeginInvoke takes a Delegate plus the arguments to pass.
                            IAsyncResult result = invokeThrough.BeginInvoke(OnConnected, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A failure here goes through the same wrap, OnError and ReportError sequence
                    // as in FireAuthorization.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Called for each incoming connection before it is set up, so no connection id exists yet.
        /// The handler's e.Accept decision returns to the server through accept[0].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireConnectionRequest(String address, int port, bool[] accept) {
            // With no handler attached, accept[0] is left as the server set it, so the server's
            // initial value decides the connection.
            if (OnConnectionRequest != null) {
                QbconnectorConnectionRequestEventArgs e = new QbconnectorConnectionRequestEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FAddress = address;
                e.FPort = port;
                // The handler starts from the server's initial decision rather than from false.
                e.FAccept = accept[0];
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        OnConnectionRequest(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            // While the UI thread runs the handler, this server thread blocks in
                            // the wait loop. The accept decision is therefore final when accept[0]
                            // is written below.
                            IAsyncResult result = invokeThrough.BeginInvoke(OnConnectionRequest, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // Handler failures here follow the same wrap, OnError and report steps as the
                    // other Fire methods.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
                // The write-back happens even after a handler exception, using whatever e.Accept
                // held when the handler stopped.
                accept[0] = e.FAccept;
            }
        }

        /// <summary>
        /// The server's callback when a connection closes. It passes the connection id with a
        /// status code and a description.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireDisconnected(String connectionId, int statusCode, String description) {
            if (OnDisconnected != null) {
                QbconnectorDisconnectedEventArgs e = new QbconnectorDisconnectedEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FStatusCode = statusCode;
                e.FDescription = description;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // The handler runs synchronously, so the server does not continue past the
                        // disconnect notification until it returns.
                        OnDisconnected(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnDisconnected, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A failing disconnect handler is reported like every other handler failure
                    // and does not stop the server's close sequence.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Raises OnError for errors reported by the server against a connection.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireError(String connectionId, int errorCode, String description) {
            // OnError is both the subject of this call and the target of the other Fire methods'
            // failure path. This method has to handle a failing OnError handler differently.
            if (OnError != null) {
                QbconnectorErrorEventArgs e = new QbconnectorErrorEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FErrorCode = errorCode;
                e.FDescription = description;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        OnError(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            // The handler is marshalled in the same way as the other events, so
                            // error reports reach the UI thread when InvokeThrough is set.
                            IAsyncResult result = invokeThrough.BeginInvoke(OnError, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // OnError is not raised again here, so a failing error handler is not called
                    // back for its own failure. The failure goes only to the server.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Called once per header sent by the client. The header name is stored as the args' name
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireHeader(String connectionId, String header, String value) {
            if (OnHeader != null) {
                QbconnectorHeaderEventArgs e = new QbconnectorHeaderEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FName = header;
                e.FValue = value;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // Headers for one request arrive as separate calls, each with its own args
                        // object.
                        OnHeader(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            // As in the other Fire methods, a header handler on the UI thread
                            // blocks the server thread until it finishes.
                            IAsyncResult result = invokeThrough.BeginInvoke(OnHeader, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A header handler's exception does not stop the headers that follow. It is
                    // only wrapped and reported.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Passes the request text and the index of the authorized user serving it to the OnRequest
        /// handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireRequest(String connectionId, int userIndex, String request) {
            // Nothing is read back from the args after the handler runs, so a handler cannot
            // replace the request through this call.
            if (OnRequest != null) {
                QbconnectorRequestEventArgs e = new QbconnectorRequestEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FUserIndex = userIndex;
                e.FRequest = request;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // The request is handed over as received from the server, without any copy
                        // or parsing here.
                        OnRequest(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnRequest, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // Request handler failures use the shared wrap, OnError and report path.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Passes the outgoing response text, the user index and the connection id to the
        /// OnResponse handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireResponse(String connectionId, int userIndex, String response) {
            // No handler means no args object and no context lookup for this response.
            if (OnResponse != null) {
                QbconnectorResponseEventArgs e = new QbconnectorResponseEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FUserIndex = userIndex;
                e.FResponse = response;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // The handler runs before this method returns to the server, whether it is
                        // called directly or through BeginInvoke and the wait loop.
                        OnResponse(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnResponse, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A failing response handler is reported like every other handler failure.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Called when a client presents a certificate. The handler sees the encoded certificate,
        /// its subject, issuer and status text, and decides through e.Accept, which is passed back
        /// in accept[0].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireSSLClientAuthentication(String connectionId, Byte[] certEncoded, String certSubject, String certIssuer, String status, bool[] accept) {
            // Without a handler, accept[0] keeps the server's own verdict for the client
            // certificate.
            if (OnSSLClientAuthentication != null) {
                QbconnectorSSLClientAuthenticationEventArgs e = new QbconnectorSSLClientAuthenticationEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                // The certificate bytes are stored as passed, without copying here.
                e.FCertEncoded = certEncoded;
                e.FCertSubject = certSubject;
                e.FCertIssuer = certIssuer;
                e.FStatus = status;
                e.FAccept = accept[0];
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        OnSSLClientAuthentication(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            // The certificate decision, like the others, waits for the UI-thread
                            // handler before returning.
                            IAsyncResult result = invokeThrough.BeginInvoke(OnSSLClientAuthentication, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A failing certificate handler is wrapped and reported, and its last e.Accept
                    // value is still written back below.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
                // This is the same write-back rule as FireAuthorization and FireConnectionRequest,
                // applied after the catch block.
                accept[0] = e.FAccept;
            }
        }

        /// <summary>
        /// Relays a secure-connection progress message for one connection to the OnSSLStatus
        /// handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireSSLStatus(String connectionId, String message) {
            if (OnSSLStatus != null) {
                QbconnectorSSLStatusEventArgs e = new QbconnectorSSLStatusEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FMessage = message;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // Each message is a separate call, so a slow handler delays the server
                        // thread between steps.
                        OnSSLStatus(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnSSLStatus, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // SSL status handler failures use the shared failure path.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>
        /// Relays a general status message, tagged with its connection id, to the OnStatus
        /// handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireStatus(String connectionId, String message) {
            if (OnStatus != null) {
                QbconnectorStatusEventArgs e = new QbconnectorStatusEventArgs();
                e.FContext = ((ServerBase)server).GetCurrentContext();
                e.FConnectionId = connectionId;
                e.FMessage = message;
                try {
                    if ((invokeThrough == null) || (!invokeThrough.InvokeRequired)) {
                        // Called directly unless InvokeThrough needs marshalling, in which case it
                        // follows the same locked wait loop.
                        OnStatus(this, e);
                    } else {
                        bool lockTaken = false;
                        try {
                            System.Threading.Monitor.Enter(syncObj, ref lockTaken);
                            IAsyncResult result = invokeThrough.BeginInvoke(OnStatus, new object[] { this, e });
                            while (!result.IsCompleted) {
                                SyncHelper.Wait(syncObj, 10);
                            }
                            invokeThrough.EndInvoke(result);
                        } finally {
                            if (lockTaken) {
                                System.Threading.Monitor.Exit(syncObj);
                            }
                        }
                    }
                } catch (Exception ex) {
                    // A status handler failure is wrapped with code -1, raised on OnError if
                    // subscribed, and reported to the server.
                    ComponentException error = new ComponentException(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        QbconnectorErrorEventArgs errorArgs = new QbconnectorErrorEventArgs();
                        errorArgs.FErrorCode = error.GetCode();
                        errorArgs.FDescription = error.GetMessage();
                        OnError(this, errorArgs);
                    }
                    server.ReportError(error);
                }
            }
        }

        /// <summary>A list of clients allowed to connect to the server.</summary>
        [Category("QBConnector")]
        [Browsable(true), Description("A list of clients allowed to connect to the server.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AuthorizedUserList AuthorizedUsers {
            // Each read builds a new wrapper over the server's user list, passing false as the
            // second argument. Failures surface as InQBException rather than
            // InQBQbconnectorException.
            get {
                try {
                    return new AuthorizedUserList(server.GetUserList(), false);
                } catch (ComponentException e) {
                    throw new nsoftware.InQB.InQBException(e);
                }
            }
        }

        /// <summary>The certificate to be used during SSL negotiation.</summary>
        [Category("QBConnector")]
        [Browsable(true), Description("The certificate to be used during SSL negotiation.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Certificate SSLCert {
            // A null handle from the server gives a null Certificate, so an unset certificate
            // reads as null rather than an empty object.
            get {
                try {
                    CertificateHandle handle = server.GetSSLCert();
                    return (handle != null) ? new Certificate(handle) : null;
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            // Null clears the server's certificate by passing a null handle. Otherwise the
            // certificate's handle is passed on.
            set {
                try {
                    server.SetSSLCert(value != null ? value.GetHandle() : null);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>
        /// The designer calls this by the ShouldSerialize naming convention, so SSLCert is written
        /// to designer code only while a certificate is set. It reads through the getter, so a
        /// server error propagates here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        bool ShouldSerializeSSLCert() {
            return (SSLCert != null);
        }

        /// <summary>Opens or closes a persistent connection to QuickBooks.</summary>
        [Category("QBConnector")]
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ReadOnly(true), Description("Opens or closes a persistent connection to QuickBooks.")]
        public bool ConnectedToQB {
            // Read-only, with no license check. It only reports the server's current state.
            get {
                try {
                    return server.IsConnectedToQB();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>Indicates whether server starts in SSL-mode.</summary>
        [Category("QBConnector")]
        [DefaultValue(false)]
        [Browsable(false), Description("Indicates whether server starts in SSL-mode.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableSSL {
            // Forwards to the server. It is hidden from the designer and not serialized, so the
            // value is set in code.
            get {
                try {
                    return server.GetEnableSSL();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            set {
                try {
                    server.SetEnableSSL(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>If True, the component accepts incoming connections on LocalPort.</summary>
        [Category("QBConnector")]
        [DefaultValue(false)]
        [Browsable(false), Description("If True, the component accepts incoming connections on LocalPort.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Listening {
            // The getter reads the state through the ListenerBase view of the server and does not
            // validate the license.
            get {
                try {
                    return ((ListenerBase)server).IsListening();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            // Setting this property starts or stops listening. The license is validated first if
            // construction left it unchecked, so a rejected key stops the change before the server
            // is touched.
            set {
                if (!licenseChecked) {
                    int mode = 0;
                    LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                    licenseChecked = true;
                }
                try {
                    server.SetListening(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>The name of the local host or user-assigned IP interface through which connections are initiated or accepted.</summary>
        [Category("QBConnector")]
        [DefaultValue("")]
        [Browsable(true), Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String LocalHost {
            // Forwarded unchanged. The empty-string default matches the DefaultValue attribute.
            get {
                try {
                    return server.GetLocalHost();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            set {
                try {
                    server.SetLocalHost(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>The TCP port in the local host where the component listens.</summary>
        [Category("QBConnector")]
        [DefaultValue(2080)]
        [Browsable(true), Description("The TCP port in the local host where the component listens.")]
        public int LocalPort {
            // The constructor sets 2080, matching this property's DefaultValue, so the designer
            // omits it until changed.
            get {
                try {
                    return server.GetLocalPort();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            set {
                try {
                    server.SetLocalPort(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>If true, the server asks the client(s) for a certificate.</summary>
        [Category("QBConnector")]
        [DefaultValue(false)]
        [Browsable(true), Description("If true, the server asks the client(s) for a certificate.")]
        public bool SSLAuthenticateClients {
            // Starts false from the constructor, matching the DefaultValue attribute.
            get {
                try {
                    return server.GetSSLAuthenticateClients();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            set {
                try {
                    server.SetSSLAuthenticateClients(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>An initial timeout value to be used by incoming connections.</summary>
        [Category("QBConnector")]
        [DefaultValue(30)]
        [Browsable(true), Description("An initial timeout value to be used by incoming connections.")]
        public int Timeout {
            // Starts at 30 from the constructor, matching the DefaultValue attribute. The value is
            // passed to the server as given.
            get {
                try {
                    return server.GetTimeout();
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }

            set {
                try {
                    server.SetTimeout(value);
                } catch (ComponentException e) {
                    throw new InQBQbconnectorException(e);
                }
            }
        }

        /// <summary>Use this method to add a user to the internal collection of users.</summary>
        public void AddUser(String user, String password, String QBConnectionString, int authMode) {
            // The lazy license check comes before the user reaches the server. The four arguments
            // are passed on unchanged.
            if (!licenseChecked) {
                int mode = 0;
                LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                licenseChecked = true;
            }
            try {
                server.AddUser(user, password, QBConnectionString, authMode);
            } catch (ComponentException e) {
                throw new InQBQbconnectorException(e);
            }
        }

        /// <summary>Use this method to view and manipulate component settings.</summary>
        public String Config(String configurationString) {
            // The license check runs even for the "NodeID" query below.
            if (!licenseChecked) {
                int mode = 0;
                LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                licenseChecked = true;
            }
            // Only the exact, case-sensitive string "NodeID" is answered locally from NodeInfo.
            // Every other string, including "nodeid", goes to the server's Config.
            if (configurationString == "NodeID") {
                return NodeInfo.GetNodeId();
            }
            try {
                return server.Config(configurationString);
            } catch (ComponentException e) {
                throw new InQBQbconnectorException(e);
            }
        }

        /// <summary>Use this method to process internal events.</summary>
        public void DoEvents() {
            // The lazy license check runs before any event processing.
            if (!licenseChecked) {
                int mode = 0;
                LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                licenseChecked = true;
            }
            // Processes events through the EventProcessor view of the server. The Fire methods may
            // therefore run on the calling thread during this call.
            try {
                ((EventProcessor)server).ProcessEvents();
            } catch (ComponentException e) {
                throw new InQBQbconnectorException(e);
            }
        }

        /// <summary>This method resets the component's properties to their default values.</summary>
        public void Reset() {
            // Reset is also license-gated, although it only restores the server's settings.
            if (!licenseChecked) {
                int mode = 0;
                LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                licenseChecked = true;
            }
            // This resets the server, not the fields of this component. invokeThrough,
            // runtimeLicense and licenseChecked keep their values.
            try {
                server.Reset();
            } catch (ComponentException e) {
                throw new InQBQbconnectorException(e);
            }
        }

        /// <summary>Shuts down the TCP/IP stack that is built into the component.</summary>
        public void Shutdown() {
            // Shutdown requires the same one-time license check as the other work-starting
            // members.
            if (!licenseChecked) {
                int mode = 0;
                LicenseValidator.Validate(14, typeof(Qbconnector), runtimeLicense, ref mode);
                licenseChecked = true;
            }
            // Server failures during shutdown come back wrapped as InQBQbconnectorException, like
            // the other forwarded calls.
            try {
                server.Shutdown();
            } catch (ComponentException e) {
                throw new InQBQbconnectorException(e);
            }
        }

    }

}
