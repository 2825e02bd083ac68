using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.RSSBus.QuickBooks.Internal;
using MelmeTro;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// A connection to QuickBooks Desktop (through qbXML, locally or through the Remote Connector
    /// at URL) or QuickBooks Online, as the Schema property says. Open checks the runtime key; the
    /// test, the commands and Close run the provider's operations for that schema.
    /// </summary>
    public class QuickBooksConnection : DbConnection {
        /// <summary>The licensed product the runtime key is checked for (the QuickBooks provider).</summary>
        private const int ProductId = 14;

        private QuickBooksConnectionStringBuilder builder = new QuickBooksConnectionStringBuilder();
        private string runtimeKey;
        private ConnectionState state = ConnectionState.Closed;

        public QuickBooksConnection() {
        }

        public QuickBooksConnection(string connectionString) : this(connectionString, null) {
        }

        public QuickBooksConnection(string connectionString, string runtimeKey) {
            ConnectionString = connectionString;
            this.runtimeKey = runtimeKey;
        }

        public override string ConnectionString {
            get { return builder.ConnectionString; }
            set { builder = new QuickBooksConnectionStringBuilder(value); }
        }

        /// <summary>The runtime key given to the constructor, else the connection string's RTK.</summary>
        public string RuntimeKey {
            get { return string.IsNullOrEmpty(runtimeKey) ? builder.RTK : runtimeKey; }
        }

        public override string Database {
            get { return builder.CompanyFile; }
        }

        public override string DataSource {
            get { return string.IsNullOrEmpty(builder.URL) ? builder.Schema : builder.URL; }
        }

        public override string ServerVersion {
            get { return builder.QBXMLVersion; }
        }

        public override ConnectionState State {
            get { return state; }
        }

        internal bool IsOnline {
            get { return string.Equals(builder.Schema, "Online", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>Opens the connection once its runtime key is accepted.</summary>
        public override void Open() {
            if (state == ConnectionState.Open) return;
            int mode = 0;
            LicenseValidator.Validate(ProductId, typeof(QuickBooksConnection), RuntimeKey, ref mode);
            state = ConnectionState.Open;
        }

        public override void Close() {
            if (state != ConnectionState.Open) return;
            try {
                if (!IsOnline) Run("quickbooksadoDesktopCloseConnection", new RSBItem());
            } finally {
                state = ConnectionState.Closed;
            }
        }

        /// <summary>
        /// Asks QuickBooks whether it answers with these settings; throws with QuickBooks' own error
        /// when it does not.
        /// </summary>
        public void TestConnection() {
            EnsureOpen();
            Run(IsOnline ? "quickbooksadoOnlineTestConnection" : "quickbooksadoDesktopTestConnection", new RSBItem());
        }

        internal void EnsureOpen() {
            if (state != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
        }

        /// <summary>Runs an operation of the provider; returns the items it pushed.</summary>
        internal List<RSBItem> Run(string operation, RSBItem input) {
            ProviderContext context = new ProviderContext(input);
            context.Run(operation);
            return context.Pushed;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
            throw new NotSupportedException("QuickBooks has no transactions.");
        }

        public override void ChangeDatabase(string databaseName) {
            builder.CompanyFile = databaseName;
        }

        protected override DbCommand CreateDbCommand() {
            return new QuickBooksCommand { Connection = this };
        }

        protected override void Dispose(bool disposing) {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
