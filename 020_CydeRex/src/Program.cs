/*
 * Forwards unsent error-log rows from the local database to a RabbitMQ queue named "errors". Main
 * gets a mutex through ConsoleApp and then runs DoWork. DoWork prints usage for "?", or sends a
 * synthetic report for "test", or else loads rows with no ProcessTime that are not flagged
 * DoNotSubmit. It publishes each row's Json, oldest LogTime first, and stamps the row's
 * ProcessTime right after publishing it. If connecting or publishing fails, that failure is saved
 * as a new exception report in the local database instead.
 */
using WELVANIX.Common;
using WELVANIX.Data;
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using Serilog;
using CydeRex;
using CydeRex.Data.AppDb;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace CydeRex {
  class SendLogs {
    // Host and password are taken from App.config (RabbitMqHost, RabbitMqPassword) where it sets them.
    private static readonly string RABBITMQ_HOST = System.Configuration.ConfigurationManager.AppSettings["RabbitMqHost"] ?? "logs.example";
    private const int RABBITMQ_PORT = 5672;
    private const string RABBITMQ_USER = "logsender";
    private static readonly string RABBITMQ_PASSWORD = System.Configuration.ConfigurationManager.AppSettings["RabbitMqPassword"] ?? "<RABBITMQ_PASSWORD>";
    private const string RABBITMQ_VHOST = "store-logs";

    /// <summary>
    /// Any exception escaping DoWork or ConsoleApp is passed to ExceptionHandler at Error level.
    /// </summary>
    static void Main(string[] args) {
      try {
        using (ConsoleApp consoleApp = new ConsoleApp(args, false)) {
          // When the mutex is not acquired, the run ends without touching the database or the
          // broker.
          if (!consoleApp.AcquireMutex())
            return;
          DoWork(consoleApp);
        }		// using ConsoleApp
      }
      catch (Exception ex) {
        CydeRex.ExceptionHandler.Handle(ex, null, Serilog.Events.LogEventLevel.Error);
      }
    }

    private static void DoWork(ConsoleApp ca) {
      // usage
      if (ca.CommandLineParser.Params.ContainsKey("?")) {
        Console.WriteLine("USAGE: SendLogs [-test]");
        return;
      }

      // test mode
      if (ca.CommandLineParser.Params.ContainsKey("test")) {
        // Test mode neither reads nor updates ErrorLog rows.
        SendTestException();
        return;
      }

      // Collect non-processed errorlogs
      const string UNSENT_ERRORLOG_QUERY = "SELECT * FROM ErrorLog WHERE ProcessTime IS NULL AND DoNotSubmit = 0";

      using (var au = new AppDb(App.Instance.Connection.NewConnection(), App.Instance.EntryAssemblyName)) {

        // Rows are sorted in memory, so messages are published oldest first.
        List<ErrorLog> queue = au.Cn.Query<ErrorLog>(UNSENT_ERRORLOG_QUERY).OrderBy(x => x.LogTime).ToList();
        // An empty queue returns before any broker connection is attempted.
        if (queue.Count < 1) {
          Log.Debug("no unsent errorlogs");
          return;
        }
        Log.Debug("{0:n0} unsent errorlogs", queue.Count);

        var connectionFactory = new ConnectionFactory();
        connectionFactory.Endpoint = new AmqpTcpEndpoint(RABBITMQ_HOST, RABBITMQ_PORT);
        connectionFactory.VirtualHost = RABBITMQ_VHOST;
        connectionFactory.UserName = RABBITMQ_USER;
        connectionFactory.Password = RABBITMQ_PASSWORD;
        // create connection
        Log.Debug("connecting to host '{0}:{1}' as '{2}'...", RABBITMQ_HOST, RABBITMQ_PORT, RABBITMQ_USER);
        try {
          using (var connection = connectionFactory.CreateConnection()) {
            // create channel
            using (var channel = connection.CreateModel()) {
              var properties = channel.CreateBasicProperties();
              // Non-persistent delivery means the broker may drop queued messages if it restarts.
              properties.DeliveryMode = 1;	// 1=non-persistant, 2=persistant
              foreach (ErrorLog exlog in queue) {
                Log.Debug("sending errorId={0:n0}, program={1}, exceptionType={2}, exceptionMessage={3}", exlog.Id, exlog.Program, exlog.ExceptionType, exlog.ExceptionMessage);
                // An empty exchange name uses the default exchange, which routes directly to the
                // queue named "errors".
                channel.BasicPublish("", "errors", properties, Encoding.UTF8.GetBytes(exlog.Json));

                // mark as processed
                au.Cn.Execute("UPDATE ErrorLog SET ProcessTime = GETDATE() WHERE Id = @Id", new { Id = exlog.Id });
              }
            }
          }
          // Reached only when every queued row was published without an exception.
          Log.Debug("{0:n0} log(s) sent", queue.Count);
        }
        catch (Exception ex) {
          // Log this locally - if connection to the logging server fails, save the report to the local db
          Log.Error("Unable to transmit exception messages", ex);
          // The broker failure is stored with store number and profile name as context, through
          // DataController's default connection string.
          var er = new ExceptionReport(ex);
          er.ContextInfo = new Dictionary<string, string>();
          er.ContextInfo.Add("store-number", string.Format("{0:g0}", Settings.Shared.StoreNumber));
          er.ContextInfo.Add("profile-name", ConfigUtils.PrivateConfigName);
          er.SaveToDb(DataController.DefaultConnection.ConnectString, true);
        }
      }
    }

    /// <summary>
    /// Errors here are only logged, not saved to the database, unlike the failure path in DoWork.
    /// </summary>
    private static void SendTestException() {
      try {
        var connectionFactory = new ConnectionFactory();
        connectionFactory.Endpoint = new AmqpTcpEndpoint(RABBITMQ_HOST, RABBITMQ_PORT);
        connectionFactory.VirtualHost = RABBITMQ_VHOST;
        connectionFactory.UserName = RABBITMQ_USER;
        connectionFactory.Password = RABBITMQ_PASSWORD;
        // create connection
        Log.Debug("connecting to host '{0}:{1}' as '{2}'...", RABBITMQ_HOST, RABBITMQ_PORT, RABBITMQ_USER);
        using (var connection = connectionFactory.CreateConnection()) {
          // create channel
          using (var channel = connection.CreateModel()) {
            var properties = channel.CreateBasicProperties();
            properties.DeliveryMode = 1;	// 1=non-persistant, 2=persistant
            // test
            var exception = new Exception("THIS IS A TEST MESSAGE");
            var er = new ExceptionReport(exception);
            er.ContextInfo = new Dictionary<string, string>();
            er.ContextInfo.Add("store-number", string.Format("{0:g0}", Settings.Shared.StoreNumber));
            // The report is serialized with Json.NET here, whereas normal sends publish the Json
            // column already stored on each row.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(er);
            Log.Debug("sending test message");
            channel.BasicPublish("", "errors", properties, Encoding.UTF8.GetBytes(json));
            Log.Debug("sent");
          }
        }
      }
      catch (Exception ex) {
        Log.Error("Unable to send test exception", ex);
      }
    }

  }
}
