/*
 * Runs SQL Server queries on one long-lived worker thread and reports the results through events.
 * The worker loop in StartWorker sleeps until it is interrupted, runs the single delegate stored
 * in task, and then clears it; an interrupt with no task ends the thread. Execute connects
 * synchronously on the worker, marks the query Running and queues DoExecute, which fills a DataSet
 * and raises CommandDone or Error from the worker thread. Cancellation sets Cancelling so that the
 * finishing DoExecute stays silent, and Cancel or InformCancelDone restores Idle once the worker
 * is waiting again.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using WELVANIX.Data;

namespace WELVANIX.UI {
    /// <summary>
    /// An AsyncQuery uses the SqlClient and threads to populate a dataset asynchronously
    /// 
    /// Call Execute on the query and it will fire the CommandDone event when complete
    /// </summary>
    public class AsyncQuery2 : IDisposable {

        #region declarations

        /// <summary>
        /// When set, this takes precedence over the profile name in DoConnect. Each Execute
        /// overload sets one of the two and clears the other.
        /// </summary>
        SqlConnectionStringBuilder _connectionStringBuilder;

        protected SqlConnection _connection;
        protected SqlCommand _selectCommand;
        /// <summary>
        /// The one pending delegate shared by the client and worker threads. Non-null means work is
        /// queued or still running; the worker clears it after the delegate returns.
        /// </summary>
        private MethodInvoker task = null;
        protected Thread _workerThread;

        private string _sql;
        private string _connectionProfileName;

        private DataSet _dataset;
        DateTime execStartTime;

        Control _parentControl;

        /// <summary>
        /// Collects SQL Server info messages. DoExecute replaces the list at the start of each run,
        /// so messages raised while connecting do not reach QueryCompletedEventArgs.
        /// </summary>
        List<SqlServerInfoMessage> _infoMessages = new List<SqlServerInfoMessage>();

        private string _threadName;

        /// <summary>
        /// Cleared by SetupWorkerThread, which the constructor already calls, so the Execute
        /// overloads do not start a second worker.
        /// </summary>
        private bool _firstTime = true;
        protected bool _connected = false;

        /// <summary>
        /// Goes from Idle to Running in Execute and to Cancelling in DoCancel. It returns to Idle
        /// when DoExecute finishes normally or when a cancel completes.
        /// </summary>
        protected RunState _runState = RunState.Idle;

        private TimeSpan execDuration = TimeSpan.Zero;

        private Exception _exception;
        public event EventHandler<InfoMessageEventArgs> InfoMessage;
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler CancelDone;
        public event EventHandler<QueryCompletedEventArgs> CommandDone;

        #endregion

        /// <summary>
        /// The worker thread starts here and stays parked until work is queued. The name is used
        /// only to label the thread.
        /// </summary>
        public AsyncQuery2(string threadName) {
            _threadName = threadName;
            SetupWorkerThread();
        }

        #region basic thread setup

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public virtual void Dispose() {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// Disconnect needs the live worker to close the connection, so it must run before
        /// StopWorker ends the thread.
        /// </summary>
        public virtual void Dispose(bool disposing) {
            lock (this) {
                if (disposing == true) {
                    if (_connected) {
                        Disconnect();
                    }
                    StopWorker();
                }
            }
        }
        #endregion basic thread setup

        #region thread management
        /// <summary>
        /// This is the main worker loop actions are queued for this thread by the client thread.
        /// </summary>
        protected void StartWorker() {
            // Thread.Sleep(Timeout.Infinite) only returns through ThreadInterruptedException, so
            // each pass of the loop answers one Interrupt from the client thread.
            while (true) {
                try {
                    Thread.Sleep(Timeout.Infinite);
                } catch (ThreadInterruptedException) {
                    /// THe worker thread should only be interrupted by the client thread to 
                    /// indicate it needs to handle a break in connection.
                    /// From either connect or send message. This could indicate either a new message
                    /// or a disconnect and waiting for an orderly completion of the worker thread.
                } catch (Exception exc) {
                    Debug.WriteLine(exc.ToString());
                }
                // An interrupt with no queued delegate is the stop signal that StopWorker sends,
                // and returning here ends the thread.
                if (task == null) {
                    return;
                }
                task();
                // Clearing task after the delegate returns is what WaitForWorker and RunOnWorker
                // watch for to know the worker is free again.
                task = null;
            }
        }

        protected void StopWorker() {
            if (_workerThread == null)
                return;
            // Lets any running delegate finish first, so the interrupt arrives while task is null
            // and the loop exits instead of running work.
            WaitForWorker();
            _workerThread.Interrupt();
            _workerThread.Join();  //Join is the most orderly way to stop the worker thread
        }

        /// <summary>
        /// This is the core mechanism used to allow a client(GUI) thread to send a message 
        /// to the worker thread. The client just requests that the work be done by calling 
        /// the method as soon as the worker thread is ready (via the Interrupt).
        /// </summary>
        /// <param name="method">the delegate of the method to invoke asynchronously</param>
        protected void RunOnWorker(MethodInvoker method) {
            RunOnWorker(method, false);
        }

        /// <summary>
        /// This is the core mechanism used to allow a client(GUI) thread to send a message 
        /// to the worker thread. The client just requests that the work be done by calling 
        /// the method as soon as the worker thread is ready (via the Interrupt).
        /// </summary>
        protected void RunOnWorker(MethodInvoker method, bool synchronous) {
            // Only one delegate can be pending. If the worker is still busy after a 100 ms grace
            // period, this request is dropped without notice.
            if (task != null) {
                Thread.Sleep(100);  //give the worker thread some time
                if (task != null) {
                    return;
                }
            }
            WaitForWorker();    // wait until worker thread is waiting 
            task = method;
            // The interrupt wakes the worker from its infinite sleep. When synchronous is set, the
            // caller then blocks until the delegate has run and task is null again.
            _workerThread.Interrupt();
            if (synchronous)
                WaitForWorker();
        }

        /// <summary>
        /// Waits for the completion of the worker thread. 
        /// Use Thread.Join if the thread is stopping.
        /// </summary>
        protected void WaitForWorker() {
            if (_workerThread == null)
                return;
            // Polls every 20 ms until the worker is parked in its sleep with no task pending. It
            // returns early once the thread has stopped, so a finished worker cannot hang the
            // caller.
            while (_workerThread.ThreadState != System.Threading.ThreadState.WaitSleepJoin || task != null) {
                Thread.Sleep(20);   //give the thread a chance to finish
                if (_workerThread.ThreadState == System.Threading.ThreadState.Stopped)
                    return;
            }
        }
        #endregion thread management

        #region SqlClient methods

        protected void DoConnect() {
            if (_connected)
                return;
            try {
                _connection = new SqlConnection();
                _connection.InfoMessage += new SqlInfoMessageEventHandler(cn_InfoMessage);

                // The connection string comes from, in order of preference, the builder, the named
                // profile, then the default profile; the application name is appended afterwards.
                if (_connectionStringBuilder != null) {
                    _connection.ConnectionString = _connectionStringBuilder.ConnectionString;
                } else {
                    if (_connectionProfileName != null)
                        _connection.ConnectionString = DataController.ConnectionProfile.Connections[_connectionProfileName].ConnectString;
                    else
                        _connection.ConnectionString = DataController.ConnectionProfile.DefaultConnection.ConnectString;
                }

                _connection.ConnectionString = ConnectionManager.AppendAppNameToConnectString(_connection.ConnectionString);
                _connection.Open();
                _connected = true;
            } catch (Exception exc) {
                // On failure _connected stays false, so Connect returns false, and the exception
                // is reported through Error.
                _exception = exc;

                OnError(this, new ErrorEventArgs(exc.Message, exc));
            }
        }

        /// <summary>
        /// SqlConnection raises this on the thread doing the database work, which is normally the
        /// worker during Fill.
        /// </summary>
        private void cn_InfoMessage(object sender, SqlInfoMessageEventArgs e) {
            OnInfoMessage(this, new InfoMessageEventArgs(e.Message, e.Source));
        }

        protected virtual void DoCancel() {
            if (_runState == RunState.Running) {
                _runState = RunState.Cancelling;

                // SqlCommand.Cancel runs on a separate thread that is joined at once. The caller
                // blocks until the cancel request returns while the worker is still inside Fill.
                Thread cancelThread = new Thread(new ThreadStart(_selectCommand.Cancel));
                cancelThread.Name = "DbClient Cancel Thread";
                cancelThread.Start();
                cancelThread.Join();
            }
        }

        protected virtual void InformCancelDone() {
            // Waits for the interrupted DoExecute to return before setting Idle, so CancelDone is
            // raised only once the worker can take new work.
            WaitForWorker();
            _runState = RunState.Idle;

            if(CancelDone != null)
                CancelDone(this, EventArgs.Empty);
        }

        private void DoExecute() {
            bool hadError = false;
            execStartTime = System.DateTime.Now;

            IDataReader _reader = null;
            try {
                try {
                    // A null command means one of the string Execute overloads ran and disposed
                    // the previous command, so a new one is built from _sql.
                    if (_selectCommand == null) {
                        _selectCommand = new SqlCommand(_sql);
                    }

                    _selectCommand.Connection = _connection;
                    _selectCommand.CommandTimeout = SqlHelper.CommandTimeout;
                    // Info messages and the last exception are reset before Fill, so values read
                    // after CommandDone describe this run only.
                    _infoMessages = new List<SqlServerInfoMessage>();
                    _exception = null;
                    using (SqlDataAdapter da = new SqlDataAdapter(_selectCommand)) {
                        _dataset = new DataSet();
                        da.Fill(_dataset);
                    }

                } catch (Exception exc) {
                    hadError = true;
                    _exception = exc;
                    ErrorEventArgs e = new ErrorEventArgs(exc.Message, exc);
                    OnError(this, e);
                    if (exc is System.Data.Common.DbException) {
                        if (_connection.State == ConnectionState.Open)
                            e.Cancel = false; //will die if connection lost
                    }
                }
            } finally {
                if (_reader != null && !_reader.IsClosed) {
                    try {
                        _reader.Close();
                    } catch (Exception) {
                        // ignore!
                    }
                }
            }
            // The duration covers command setup and Fill, and it is measured for failed and
            // cancelled runs as well.
            execDuration = System.DateTime.Now.Subtract(execStartTime);

            // A cancelled run leaves the state as Cancelling and raises nothing. Cancel or
            // InformCancelDone then sets Idle.
            if (this._runState == RunState.Cancelling)
                return;

            this._runState = RunState.Idle;

            // On failure only Error has been raised. CommandDone fires only after a successful
            // Fill, and it still fires on the worker thread.
            if(!hadError)
                OnCommandDone(this, new QueryCompletedEventArgs(_dataset, _infoMessages));
        }

        /// <summary>
        /// Fires on the database thread, so subscribers must marshal to a UI thread themselves.
        /// </summary>
        protected virtual void OnInfoMessage(object sender, InfoMessageEventArgs e) {
            _infoMessages.Add(new SqlServerInfoMessage(e.Message, e.Source));
            if(InfoMessage != null)
                InfoMessage(sender, e);
        }

        protected virtual void OnCommandDone(object sender, QueryCompletedEventArgs e) {
            if(CommandDone != null)
                CommandDone(sender, e);
        }
        protected virtual void OnError(object sender, ErrorEventArgs e) {
            _exception = e.Exception;
            if (Error != null)
                Error(sender, e);
        }

        protected virtual void OnCancelDone(object sender, EventArgs e) {
            if (CancelDone != null)
                CancelDone(sender, e);
        }



        #endregion
        #region public interface

        public RunState RunState {
            get {
                return _runState;
            }
        }

        public virtual void Disconnect() {
            // A running query is cancelled first, which blocks until the worker is free, so
            // RunOnWorker does not drop the close request.
            if(_runState == RunState.Running)
                Cancel();

            if (_connected)
                RunOnWorker(_connection.Close, true);
        }

        public virtual void CancelAsync() {
            // Blocks only for the cancel request itself. Waiting for the worker and raising
            // CancelDone happen on a new thread, so CancelDone arrives off the caller's thread.
            // When nothing is running, CancelDone fires at once on the caller's thread.
            if (_runState == RunState.Running) {
                DoCancel(); // this one still occurs synchronously as it needs to
                Thread cancelThread = new Thread(new ThreadStart(InformCancelDone));
                cancelThread.Name = "DbClient Inform Cancel";
                cancelThread.Start();
            } else if (CancelDone != null)
                CancelDone(this, EventArgs.Empty);
        }

        /// <summary>
        /// Be careful with Cancel so as not to block the UI
        /// </summary>
        public virtual void Cancel() {
            // Unlike CancelAsync, this waits on the calling thread for the worker to finish and
            // raises no CancelDone.
            if (_runState == RunState.Running) {
                DoCancel();                
                WaitForWorker();
                _runState = RunState.Idle;
            }
        }

        public bool Connect() {
            // The connection is opened on the worker thread while the caller blocks until that
            // attempt ends. An instance that is already connected returns true without
            // reconnecting, so a different profile or builder passed to a later Execute leaves the
            // open connection unchanged.
            if (_connected)
                return true;

            RunOnWorker(DoConnect, true);

            return _connected;
        }

        private void SetupWorkerThread() {
            _firstTime = false;
            _workerThread = new Thread(new ThreadStart(StartWorker));

            // Example: a thread name of Orders gives "Orders AsyncQuery worker thread".
            if (string.IsNullOrEmpty(_threadName))
                _workerThread.Name = "AsyncQuery worker thread";
            else
                _workerThread.Name = string.Format("{0} AsyncQuery worker thread", _threadName);

            _workerThread.Start();
        }

        public void Execute(string sql, Control parentControl, string connectionProfileName) {
            if (_firstTime)
                SetupWorkerThread();

            // The string overloads drop any previous command so that DoExecute creates a fresh one
            // from the new text.
            if (_selectCommand != null) {
                _selectCommand.Dispose();
                _selectCommand = null;
            }

            _sql = sql;
            _parentControl = parentControl;
            _connectionProfileName = connectionProfileName;
            _connectionStringBuilder = null;

            // Connect blocks until the worker has tried to connect. DoExecute is then queued, and
            // this method returns without waiting for the query.
            Connect();
            _runState = RunState.Running;
            RunOnWorker(DoExecute);
        }

        public void Execute(string sql, Control parentControl, SqlConnectionStringBuilder connectionStringBuilder) {
            if (_firstTime)
                SetupWorkerThread();

            if (_selectCommand != null) {
                _selectCommand.Dispose();
                _selectCommand = null;
            }

            _sql = sql;
            _parentControl = parentControl;
            _connectionProfileName = null;
            _connectionStringBuilder = connectionStringBuilder;

            Connect();
            _runState = RunState.Running;
            RunOnWorker(DoExecute);
        }

        public void Execute(SqlCommand selectCommand, Control parentControl, string connectionProfileName) {
            if (_firstTime)
                SetupWorkerThread();

            // The caller's command is reused and its text is copied for later use. DoExecute
            // assigns this instance's connection to the command before running it.
            _selectCommand = selectCommand;
            _sql = _selectCommand.CommandText;
            _parentControl = parentControl;
            _connectionProfileName = connectionProfileName;
            _connectionStringBuilder = null;

            Connect();
            if (_selectCommand.Connection == null)
                _selectCommand.Connection = _connection;

            _runState = RunState.Running;
            RunOnWorker(DoExecute);
        }

        public void Execute(SqlCommand selectCommand, Control parentControl, SqlConnectionStringBuilder connectionStringBuilder) {
            if(_firstTime)
                SetupWorkerThread();

            _selectCommand = selectCommand;
            _sql = _selectCommand.CommandText;
            _parentControl = parentControl;
            _connectionProfileName = null;
            _connectionStringBuilder = connectionStringBuilder;

            Connect();
            if (_selectCommand.Connection == null)
                _selectCommand.Connection = _connection;

            _runState = RunState.Running;
            RunOnWorker(DoExecute);
        }

        private DataTable GetDataTable(IDataReader dr) {
            DataTable table = new DataTable();
            table.BeginLoadData();
            try {
                // On a ConstraintException the loaded rows are kept: constraints are removed and
                // row errors cleared, so EndLoadData has no constraints left to enforce.
                table.Load(dr);
            } catch (System.Data.ConstraintException) {
                table.Constraints.Clear();
                DataRow[] badRows = table.GetErrors();
                foreach (DataRow badRow in badRows) {
                    badRow.ClearErrors();
                }
            }
            table.EndLoadData();

            return table;
        }

        #endregion

        public DateTime ExecStartTime {
            get { return execStartTime; }
        }

        public TimeSpan ExecDuration {
            get { return execDuration; }
        }

        public Exception Exception {
            get {
                return _exception;
            }
            set {
                _exception = value;
            }
        }

        public DataSet DataSet {
            get {
                return _dataset;
            }
        }
        public string CommandText {
            // Reads the current command, so it only works after an Execute has set one.
            get { return _selectCommand.CommandText; }
        }
        public List<SqlServerInfoMessage> InfoMessages {
            get {
                return _infoMessages;
            }
        }
    }  // AsyncQuery




    public class ErrorEventArgs : System.EventArgs {
        private string _errorMessage;

        public string ErrorMessage {
            get { return _errorMessage; }
        }

        private Exception _exception;

        public Exception Exception {
            get { return _exception; }
        }

        /// <summary>
        /// Defaults to true. DoExecute sets it to false for a DbException raised while the
        /// connection is still open.
        /// </summary>
        private bool _cancel = true;

        public bool Cancel {
            get { return _cancel; }
            set { _cancel = value; }
        }

        public ErrorEventArgs(string errorMessage, Exception exception)
            : base() {
            _errorMessage = errorMessage;
            _exception = exception;
        }
    }

    public class InfoMessageEventArgs : System.EventArgs {
        private string _Message;
        private string _Source;

        public string Message {
            get { return _Message; }
        }

        public string Source {
            get { return _Source; }
        }

        public InfoMessageEventArgs(string Message, string Source) : base() {
            _Message = Message;
            _Source = Source;
        }
    }
}
