/*
 * Component that runs queries in the background through one lazily created AsyncQuery2 and raises
 * the results on the UI thread. The AsyncQuery2 is created by EndInit outside design mode or by
 * the first Execute, and ThreadName is read only at that moment. Each Execute stores its arguments
 * and forwards them. AsyncQuery2 events arrive on worker or cancel threads, so the handlers
 * re-post themselves to the parent control with BeginInvoke before raising QueryCompleted,
 * QueryFailed or QueryCanceled. Events are dropped when that control is disposed or has no handle.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WELVANIX.UI;
using WELVANIX.Data;

namespace WELVANIX.UI {
    /// <summary>
    /// Wrapper class around the SqlClient for running a query in the background.
    /// This tool is useful for running queries that might take a long time so that
    /// you don't lock up the UI.  BackgroundQuery uses the AsyncQuery2 internally
    /// for its core capabilities.  It is best to let the background class always be
    /// present and started rather than creating a new object just to run a query.
    /// 
    /// To run a query call the Execute() method
    /// when the query is done it will fire the QueryComplete event.  The DataSet returned
    /// is available as an event parameter on that event calls
    /// 
    /// To receive ADO.Net connection failures, subscription to QueryFailed event will catch those.
    /// </summary>
    public class BackgroundQuery : Component, ISupportInitialize, IDisposable {

        #region General
        private List<string> _infoMessages;
        #endregion

        #region Query...
        private string _sql;
        private SqlCommand _selectCommand;
        private SqlConnectionStringBuilder _connectionStringBuilder;
        private string _connectionProfileName;
        bool _errorsOccurred;
        Control _parentControl;
        private int _rowCount;

        /// <summary>
        /// used currently to name the worker thread which can help with debugging connection problems.
        /// </summary>
        private string _threadName;
        #endregion

        /// <summary>
        /// Created at most once, by DoInternalSetup, and then reused for every query. It is null
        /// until EndInit or the first Execute.
        /// </summary>
        private AsyncQuery2 _aq2;

        private System.ComponentModel.IContainer components = null;

        #region Properties
        [Browsable(false)]
        public bool IsRunning {
            get {
                // False before setup; otherwise true only while the inner state has the Running
                // bit set.
                return _aq2 != null && (_aq2.RunState & RunState.Running) == RunState.Running;
            }
        }

        [Browsable(false)]
        public RunState RunState {
            get {
                return _aq2 != null ? _aq2.RunState : RunState.Idle;
            }
        }

        [Browsable(false)]
        public string Sql {
            get { return _sql; }
            set { _sql = value; }
        }

        public SqlCommand SelectCommand {
            get { return _selectCommand; }
            set { _selectCommand = value; }
        }

        [Browsable(false)]
        public SqlConnectionStringBuilder ConnectionStringBuilder {
            get { return _connectionStringBuilder; }
            set { _connectionStringBuilder = value; }
        }

        [Browsable(false)]
        public string ConnectionProfileName {
            get { return _connectionProfileName; }
            set { _connectionProfileName = value; }
        }

        [Browsable(false)]
        public Control ParentControl {
            get {
                return _parentControl;
            }
            set {
                _parentControl = value;
            }
        }

        [Browsable(false)]
        public int RowCount {
            get { return _rowCount; }
            set { _rowCount = value; }
        }

        [Browsable(false)]
        public bool ErrorsOccurred {
            get { return _errorsOccurred; }
            set { _errorsOccurred = value; }
        }

        [Browsable(false)]
        public DateTime RunStartTime {
            // Reads the inner query directly, so before setup this throws NullReferenceException,
            // as does RunDuration.
            get { return _aq2.ExecStartTime; }
        }

        [Browsable(false)]
        public TimeSpan RunDuration {
            get { return _aq2.ExecDuration; }
        }

        /// <summary>
        /// Only read when DoInternalSetup creates the inner query, so it must be set before EndInit
        /// or the first Execute.
        /// </summary>
        public string ThreadName {
            get { return _threadName; }
            set { _threadName = value; }
        }
        #endregion

        #region Query Events

        // QueryComplete event Support
        public event EventHandler<QueryCompletedEventArgs> QueryCompleted;
        /// <summary>
        /// Called on the parent control's thread once client_CommandDone has marshaled the result.
        /// </summary>
        public virtual void OnQueryComplete(QueryCompletedEventArgs ea) {
            if (QueryCompleted != null)
                QueryCompleted(this, ea);
        }

        // QueryFailed event support
        public event EventHandler<QueryFailedEventArgs> QueryFailed;
        public virtual void OnQueryFailed(QueryFailedEventArgs ea) {
            if (QueryFailed != null)
                QueryFailed(this, ea);
        }

        // QueryCanceled event support
        public event EventHandler<EventArgs> QueryCanceled;
        public virtual void OnQueryCanceled(EventArgs ea) {
            if (QueryCanceled != null)
                QueryCanceled(this, ea);
        }
        #endregion

        #region Constructors and Dispose
        public BackgroundQuery() {
            InitializeComponent();
        }

        public BackgroundQuery(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
        }

        // handle EndInit out of order setting
        public void BeginInit() {
        }
        public void EndInit() {
            // Designer-serialized setup ends here. Outside design mode, the inner query and its
            // worker thread are created now rather than at the first Execute.
            if (this.DesignMode) {
                return;
            }
            DoInternalSetup();
        }

        // Dispose time
        public new void Dispose() {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        public virtual void Dispose(bool disposing) {
            lock (this) {
                if (disposing == true) {
                    if (components != null)
                        components.Dispose();
                    // Cancel blocks until the worker is idle. Disconnect then closes the
                    // connection on the worker before Dispose stops the thread.
                    if (_aq2 != null) {
                        if (IsRunning)
                            _aq2.Cancel();
                        _aq2.Disconnect();
                        _aq2.Dispose();
                    }
                }
            }
        }
        #endregion

        #region private methods and introns

        // Internal way to start up querying activity
        // Don't allow this to be called twice if subclasses call this method
        // because you don't ever want to allocate the async query server twice.
        private void DoInternalSetup() {
            // Prevents a second AsyncQuery2 and worker thread when both EndInit and Execute run.
            if (_aq2 != null)
                return;
            _aq2 = new AsyncQuery2(ThreadName);
            // These handlers run on AsyncQuery2's threads, not on the UI thread.
            _aq2.CommandDone += new EventHandler<QueryCompletedEventArgs>(client_CommandDone);
            _aq2.Error += new EventHandler<ErrorEventArgs>(client_Error);
            _aq2.CancelDone += new EventHandler(client_cancelDone);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region query methods

        public void Execute(string sql, Control parentControl) {
            // Uses the name of the default connection as the profile name.
            Execute(sql, parentControl, DataController.DefaultConnection.Name);
        }

        public void Execute(string sql, Control parentControl, string connectionProfileName) {
            DoInternalSetup();

            _sql = sql;
            _parentControl = parentControl;
            _connectionProfileName = connectionProfileName;

            _infoMessages = new List<string>();
            // Returns as soon as the query is queued. The result comes back later through
            // QueryCompleted or QueryFailed.
            _aq2.Execute(sql, _parentControl, _connectionProfileName);
        }

        public void Execute(string sql, Control parentControl, SqlConnectionStringBuilder connectionStringBuilder) {
            DoInternalSetup();
            _sql = sql;
            _parentControl = parentControl;
            _connectionStringBuilder = connectionStringBuilder;

            _infoMessages = new List<string>();
            _aq2.Execute(sql, _parentControl, _connectionStringBuilder);
        }

        public void Execute(SqlCommand selectCommand, Control parentControl) {
            // The same default-profile shortcut, read through ConnectionProfile.
            Execute(selectCommand, parentControl, DataController.ConnectionProfile.DefaultConnection.Name);
        }
        public void Execute(SqlCommand selectCommand, Control parentControl, string connectionProfileName) {
            DoInternalSetup();

            _selectCommand = selectCommand;
            _parentControl = parentControl;
            _connectionProfileName = connectionProfileName;

            _infoMessages = new List<string>();
            _aq2.Execute(selectCommand, _parentControl, _connectionProfileName);
        }

        public void Execute(SqlCommand selectCommand, Control parentControl, SqlConnectionStringBuilder connectionStringBuilder) {
            DoInternalSetup();

            _selectCommand = selectCommand;
            _parentControl = parentControl;
            _connectionStringBuilder = connectionStringBuilder;

            _infoMessages = new List<string>();
            _aq2.Execute(selectCommand, _parentControl, _connectionStringBuilder);
        }


        public void CancelAsync() {
            // Does nothing before setup. Otherwise QueryCanceled follows later through CancelDone.
            if (_aq2 != null)
                _aq2.CancelAsync();
        }

        // Even though this call isn't recommended, we support it.
        // Might cause a UI delay, or potentially give you database problems.
        public void CancelImmediately() {
            // Blocks the calling thread until the worker finishes and raises no QueryCanceled.
            // Before setup _aq2 is null and this throws.
            _aq2.Cancel();
        }
        #endregion

        #region client event handlers

        private void client_CommandDone(Object sender, QueryCompletedEventArgs e) {
            // The handler re-posts itself to the control's thread with the same arguments and
            // returns; the second pass raises QueryCompleted. This requires ParentControl to be
            // set.
            if (_parentControl.InvokeRequired) {
                _parentControl.BeginInvoke(new EventHandler<QueryCompletedEventArgs>(client_CommandDone), sender, e);
                return;
            }
            // A closed or never-shown parent control silently swallows the result.
            if (_parentControl.IsDisposed || !_parentControl.IsHandleCreated)
                return;
            OnQueryComplete(e);
        }

        /// <summary>
        /// CancelDone comes from the inform-cancel thread, or from the caller of CancelAsync when
        /// nothing was running.
        /// </summary>
        private void client_cancelDone(Object sender, EventArgs e) {
            FireCanceled();
        }

        private void FireCanceled() {
            if (_parentControl.InvokeRequired) {
                _parentControl.BeginInvoke(new MethodInvoker(FireCanceled));
            } else {
                if (_parentControl.IsDisposed)
                    return;
                if (!_parentControl.IsHandleCreated)
                    return;
                OnQueryCanceled(EventArgs.Empty);
            }
        }

        private void client_Error(Object sender, ErrorEventArgs e) {
            // Stays true across later queries; only the ErrorsOccurred setter clears it.
            _errorsOccurred = true;
            FireQueryFailed();
        }

        private void FireQueryFailed() {
            if (_parentControl.InvokeRequired) {
                _parentControl.BeginInvoke(new MethodInvoker(FireQueryFailed));
            } else {
                if (_parentControl.IsDisposed)
                    return;
                if (!_parentControl.IsHandleCreated)
                    return;
                // The failure details are read from AsyncQuery2 when the posted call runs rather
                // than taken from the event, so they reflect the latest recorded exception. With
                // none recorded, nothing is raised.
                if (_aq2.Exception == null)
                    return;
                OnQueryFailed(new QueryFailedEventArgs(_aq2.Exception.Message, _aq2.Exception, _aq2.CommandText));
            }
        }
        #endregion
    }

    /// <summary>
    /// When a query is completed this event args object is used.
    /// It will contain a reference to the DataSet and any
    /// InfoMessage that occurred
    /// </summary>
    public class QueryCompletedEventArgs : System.EventArgs {
        private DataSet _dataset;
        private List<SqlServerInfoMessage> _infoMessages;

        public DataSet DataSet {
            get { return _dataset; }
            set { _dataset = value; }
        }
        public List<SqlServerInfoMessage> InfoMessages {
            get { return _infoMessages; }
            set { _infoMessages = value; }
        }

        public QueryCompletedEventArgs(DataSet dataset, List<SqlServerInfoMessage> infoMessages)
            : base() {
            _dataset = dataset;
            _infoMessages = infoMessages;
        }

        /// <summary>
        /// InfoMessages stays null with this constructor.
        /// </summary>
        public QueryCompletedEventArgs(DataSet dataset)
            : base() {
            _dataset = dataset;
        }
    }

    public class QueryFailedEventArgs : System.EventArgs {
        private string _message;
        private Exception _exception;
        private string _commandText;

        public string Message {
            get { return _message; }
            set { _message = value; }
        }
        public Exception Exception {
            get { return _exception; }
            set { _exception = value; }
        }
        public string CommandText {
            get { return _commandText; }
            set { _commandText = value; }
        }

        public QueryFailedEventArgs(string message, Exception exception, string commandText)
            : base() {
            _message = message;
            _exception = exception;
            _commandText = commandText;
        }
    }

    /// <summary>
    /// Holds one SQL Server info message and its source, as collected by DoExecute.
    /// </summary>
    public class SqlServerInfoMessage {
        string _message;
        string _source;

        public string Message {
            get { return _message; }
            set { _message = value; }
        }
        public string Source {
            get { return _source; }
            set { _source = value; }
        }

        public SqlServerInfoMessage(string message, string source)
            : base() {
            _message = message;
            _source = source;
        }
    }
}
