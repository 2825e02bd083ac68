using System;
using System.ComponentModel;
using System.Linq;
using WELVANIX.Data;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using WELVANIX.Framework;
using CydeRex;
using Serilog;
using WELVANIX.Common;
using Serilog.Events;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System.Drawing;

namespace WELVANIX.UI
{
  /// <summary>
  /// A PluginModule is the fundamental unit of UI functionality. It is a Windows UserControl but
  /// it is meant to be viewed in its own Window and controlled externally. Common controls must
  /// be added to the designer image list before a refence can be properly set here.
  /// PluginModules are normally load within a UIWindow. So if this UserControl supports
  /// equivalent properites and methods, they will interact properly with the host UIWindow.
  /// </summary>
  [ToolboxItem(false)]
  public partial class PluginModule : UserControl, ISupportInitialize
  {
    /// <summary>
    /// InitializeComponent runs first so the designer controls exist. The focus selector is skipped
    /// at design time, so it stays null there.
    /// </summary>
    public PluginModule()
    {
      InitializeComponent();

      if (!InDesignMode())
      {
        DXFocusSelector = new DXFocusSelector(this);
      }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
    
    /// <summary>
    /// Checks to see if the application is in Design mode.
    /// </summary>
    /// <returns>True if in control designer.</returns>
    private bool InDesignMode()
    {
      // DesignMode is only true once the control is sited, so it misses construction;
      // LicenseManager.UsageMode covers the class being built at design time.
      if (this.DesignMode)                                                   // Control
        return true;
      else if ( LicenseManager.UsageMode == LicenseUsageMode.Designtime )    // Class
        return true;
      else
        return false;
    }
    
    /// <summary>
    /// A handle to the startup args of this module. This is used when registering, and modules
    /// can use this this in their relaunch operations.
    /// </summary>
    public virtual StartArgs Args { get; set; }
    /// <summary>
    /// A handle to the Accept button of the host window, if any.
    /// </summary>
    public IButtonControl AcceptButton { get; set; }
    
    private IButtonControl _cancelButton;
    /// <summary>
    /// A handle to the cancel button of the host window, if any.
    /// </summary>
    public IButtonControl CancelButton
    {
      get { return _cancelButton; }
      set
      {
        if (_cancelButton == value)
          return;
        _cancelButton = value;
      }
    }
    
    /// <summary>
    /// Indicates if the module has been closed. Modules may close without closing the UIWindow.
    /// </summary>
    public bool IsClosed { get; set; }
    /// <summary>
    /// Indicates if the module is dirty and needs to be validated or validated for saving.
    /// </summary>
    public bool IsDirty { get; set; }
    
    private string _caption = null;
    /// <summary>
    /// The recommended caption to be placed on a UIWindow or other tab container. If it is not
    /// set, it returns the name of the PluginModule. The caption can be set using the Caption
    /// attribute on the PluginModule or it can be explicitly set.
    /// </summary>
    public string Caption
    {
      get
      {
        // The caption is resolved lazily and cached. The first read takes the Caption attribute
        // or, lacking one, Name. Assigning null clears the cache, so the next read resolves it
        // again.
        if (_caption == null)
        {
          // inherit is false, so only an attribute declared on the runtime type counts. A subclass
          // without its own attribute falls back to Name, even if a base class has one.
          CaptionAttribute c = (CaptionAttribute)this.GetType().GetCustomAttributes(typeof(CaptionAttribute), false).FirstOrDefault();
          if (c != null)
            _caption = c.Caption;
          else
            _caption = this.Name;
        }
        return _caption;
      }
      set
      {
        // The event fires only on a real change, compared against the cached field. Before any
        // read that field is null, so setting the default caption still raises the event.
        if (_caption != value)
        {
          _caption = value;
          OnModuleCaptionChangedEvent(new ModuleCaptionChangedEventArgs(_caption, this));
        }
      }
    }

    private string _defaultCaption;
    /// <summary>
    /// A caption set in the Caption attribute. Cannot be changed.
    /// </summary>
    public string DefaultCaption
    {
      get
      {
        // This is cached separately from Caption, so assigning Caption never changes this value.
        if (_defaultCaption == null)
        {
          CaptionAttribute c = (CaptionAttribute)this.GetType().GetCustomAttributes(typeof(CaptionAttribute), false).FirstOrDefault();
          if (c != null)
            _defaultCaption = c.Caption;
          else
            _defaultCaption = this.Name;
        }
        return _defaultCaption;
      }
    }  
    /// <summary>
    /// The recommended image to be placed on a tab or other window.
    /// </summary>
    public System.Drawing.Image SmallImage { get; set; }
    /// <summary>
    /// The recommended large image if displayed on its own.
    /// </summary>
    public System.Drawing.Image LargeImage { get; set; }
    /// <summary>
    /// A helper object that tracks the current control with the focus. This control does not
    /// need to automatically gain the focus, or retrun it during Leave and Enter events.
    /// </summary>
    public DXFocusTracker FocusTracker { get; private set; }
    /// <summary>
    /// This is a helper class for reaquiring the initial focus.
    /// </summary>
    public DXFocusSelector DXFocusSelector { get; private set; }
    public event EventHandler<ModuleCaptionChangedEventArgs> ModuleCaptionChangedEvent;
    public virtual void OnModuleCaptionChangedEvent(ModuleCaptionChangedEventArgs ea)
    {
      ModuleCaptionChangedEvent?.Invoke(this, ea);
    }
    public event EventHandler<CancelEventArgs> Closing;
    public virtual void OnClosing(CancelEventArgs ea)
    {
      Closing?.Invoke(this, ea);
    }
    /// <summary>
    /// This method will save a module's UserConfig, which is a field in the module, as XML when
    /// the module closes.
    /// </summary>
    public void SaveUserConfig()
    {
      // Saving works by convention. The runtime type must declare a non-public nested type named
      // after itself plus "UserConfig", and a non-public instance field named UserConfig. For a
      // module class OrdersModule the nested type is OrdersModuleUserConfig. If either is missing,
      // nothing is saved and no error is raised.
      Type moduleType = GetType();
      string propName = moduleType.Name + "UserConfig";   // The target User Config field that will be serialized
      // Only the NonPublic flag is passed, so a public nested type is not found and the save is
      // skipped.
      Type target = moduleType.GetNestedType(propName, System.Reflection.BindingFlags.NonPublic); // Subclasses are generally private or protected.
      if (target != null)
      {
        // Found in the module, so serialize it.
        System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField;
        // The field is looked up on the runtime type, so a private field declared in a base class
        // is not found.
        System.Reflection.FieldInfo ufield = moduleType.GetField("UserConfig", bf);
        if (ufield != null)
        {
          object userConfig =  ufield.GetValue(this);
          using ( var xs = new WELVANIX.Common.Serialization.XmlSerializer() )
          {
            XmlDocument doc = xs.Serialize(userConfig);
            using ( var db = new CydeRex.Data.AppDb.AppDb(new System.Data.SqlClient.SqlConnection(DataController.DefaultConnection.ConnectString),"UIController"))
            {
              // This is the per-user settings key. For OrdersModule in namespace A.B it is
              // "A.B.OrdersModuleUserConfig", and one row is kept per login name and key.
              string ns = moduleType.Namespace + "." + propName;
              var ps = db.UserPropertySet.Get(UIController.UserName,ns);
              CydeRex.Data.AppDb.UserPropertySet data = null;
              // An existing row is updated in place. Otherwise a new row is inserted for this
              // user.
              if (ps == null)
              {
                data = new CydeRex.Data.AppDb.UserPropertySet() { login_name = UIController.UserName, prop_set_name = ns };
              }
              else
              {
                data = ps;
              }
              // The whole serialized document replaces any earlier value; nothing is merged.
              data.prop_set_value = doc.OuterXml;
              if ( ps != null )
                db.UserPropertySet.Update( data );
              else
                db.UserPropertySet.Insert( data );
            }
          }
        }
      }
    }
    /// <summary>
    /// This will close a PluginModule normally by raising a close module event which is handled
    /// by the UIController. All operation will proceed as normal, including asking to save the
    /// current module if saving is required.
    /// </summary>
    public void Close()
    {
      // Closing is delegated to UIController, and this method does nothing else.
      UIController.CloseModule(this);
    }
    /// <summary>
    /// Checks to see if this module has considered the StartArgs and is satisfied with their
    /// content. This method allows the UIController to check for consideration when attempting to
    /// start plugins which might already be open. This overrride always returns false.
    /// </summary>
    public virtual bool IsAlreadyHandling(StartArgs args)
    {
      // The base version never claims the args; subclasses override this to report that they
      // already handle them.
      return false;
    }
    
    /// <summary>
    /// This event is broadcast after the UIController has re-opened all the previous open
    /// plugins. All previous modules are closed and a new start is initiated. The StartArgs
    /// necessary to reopen the associated PluginModules are packaged by calling the
    /// GetStartArgsList from the UIController. The UIController calls this method with all the
    /// associated StartArgs each with an " is-UISettingsRestore" property. The PluginModule's
    /// job is to set itself up to reopen instance data it was committed to save before it's
    /// closure.
    /// </summary>
    public event EventHandler<EventArgs> RestoreUISettings;
    /// <summary>
    /// Broadcasts to the UI to reset the state of the PluginModule to when it was closed last.
    /// </summary>
    /// <param name="ea">As this event broadcasts, all modules receive this event. The ea is
    /// public in case there is a need to use it or not to set the state of the module.</param>
    public virtual void OnRestoreUISettings(EventArgs ea)
    {
      // Focus hooks are set up before subscribers run. The selector is null when the module is
      // constructed at design time.
      if (DXFocusSelector != null)
        DXFocusSelector.SetupChildControlGotFocusEvents();
      // A new tracker replaces any earlier one on every restore, and it is null until the first
      // restore.
      FocusTracker = new DXFocusTracker(this);
      RestoreUISettings?.Invoke(this, ea);
    }
    /// <summary>
    /// Hook this to an operation that may exit early. If ea.Cancel is set to true after the Exit
    /// Click event, the operation returns to the suspended time.
    /// </summary>
    public event EventHandler<CancelEventArgs> OperationCanceled;
    public virtual void OnOperationCanceled(CancelEventArgs ea)
    {
      OperationCanceled?.Invoke(this, ea);
    }
    /// <summary>
    /// Creates the progress panel and sets up messages that show while longer operations occur.
    /// </summary>
    /// <param name="msg1">The first message at the start of a long operation. If null or empty
    /// primary message will say "Working..."</param>
    /// <param name="msg2">The second message for a long opertion. If null or empty, the second
    /// message is hidden.</param>
    /// <returns>The progress control that has cancel returns.</returns>
    public IProgressReporter CreateProgressReporter(string msg1 = "", string msg2 = "")
    {
      // A trailing ellipsis is added when missing: "Loading" becomes "Loading...", while
      // "Saving..." is left as is. A null or empty msg1 shows "Working...". This only sets text;
      // the panel's visibility is not changed here.
      string s = msg1;
      
      if ( !string.IsNullOrEmpty(s) && !s.EndsWith("...") )
        msg1 += "...";
      
      lblProgress1.Text = string.IsNullOrEmpty(msg1) ? "Working..." : msg1;
      
      s = msg2;
      
      if ( !string.IsNullOrEmpty(s) && !s.EndsWith("...") )
        msg2 += "...";
      
      lblProgress2.Text = string.IsNullOrEmpty(msg2) ? "Please Wait..." : msg2;
      // With no msg2 the label keeps the "Please Wait..." text but stays hidden until SetMsg2
      // shows it.
      lblProgress2.Visible = !string.IsNullOrEmpty(msg2);
     

      return new ProgressPanel(this);
    }
    /// <summary>
    /// Hide the progress panel that is displayed during operations.
    /// </summary>
    public void HideProgressPanel()
    {
      // Update repaints at once, so the panel disappears even while the UI thread stays busy.
      if (pnlProgress.Visible)
      {
        pnlProgress.Visible = false;
        this.Update();
      }
    }
    /// <summary>
    /// Sets a new value to the first message label.
    /// </summary>
    /// <param name="msg1"></param>
    public void SetMsg1(string msg1)
    {
      lblProgress1.Text = msg1;
      // The forced repaint lets the new text show during work running on the UI thread.
      lblProgress1.Update();
    }
    /// <summary>
    /// Sets a new value to the second message label.
    /// </summary>
    /// <param name="msg2"></param>
    public void SetMsg2(string msg2)
    {
      lblProgress2.Text = msg2;
      // The label is always made visible here, even for an empty message, unlike in
      // CreateProgressReporter.
      if ( !lblProgress2.Visible )
        lblProgress2.Visible = true;
      lblProgress2.Update();
    }
    /// <summary>
    /// Sets a new value to the first and second message labels.
    /// </summary>
    /// <param name="msg1"></param>
    /// <param name="msg2"></param>
    public void ShowProgress(string msg1, string msg2)
    {
      SetMsg1(msg1);
      SetMsg2(msg2);
    }
    /// <summary>
    /// Displays the progress panel in the center of the user control and sets its visibility to
    /// true.
    /// </summary>
    public void ShowProgressPanel()
    {
      // The panel is centred horizontally and keeps its designer Y. With Width 1128 and panel
      // width 440, X is 564 - 220 = 344. If the module is narrower than the panel, X goes
      // negative.
      pnlProgress.Location = new Point( Width/2 - pnlProgress.Width/2, pnlProgress.Location.Y);
      pnlProgress.Visible = true;
      // Bringing the panel to the front makes it draw above controls that subclasses add to the
      // module.
      pnlProgress.BringToFront();
      pnlProgress.Update();
    }


    #region SQL Methods
  
    /// <summary>
    /// Create a new SqlConnection using application settings.
    /// </summary>
    /// <returns></returns>
    public SqlConnection NewConnection()
    {
      // An empty name selects the default connection.
      return NewConnection("");
    }
    
    /// <summary>
    /// Create a new SqlConnection using application settings.
    /// </summary>
    /// <param name="connectionName">The name of the connection to use from Connections.xml.</param>
    /// <returns>The connection with all newly assigned application settings.</returns>
    public SqlConnection NewConnection(string connectionName)
    {
      string connectString = "";
      
      // Only the empty string selects the default connection; any other name is looked up in the
      // connection profile.
      if (connectionName == "")
        connectString = DataController.DefaultConnection.ConnectString;
      else
        connectString = DataController.ConnectionProfile.Connections[connectionName].ConnectString;
      
      // The application name is appended to every connection made here.
      connectString = ConnectionManager.AppendAppNameToConnectString(connectString);
      return new SqlConnection(connectString);
    }
    
    /// <summary>
    /// Executes a parameterized SQL query and returns the results on the first result set in a
    /// DataTable. The number of commands returned in the result set are equal to the number of
    /// SELECT statements in the query.
    /// </summary>
    /// <param name="cn">An open connection to execute the command in.</param>
    /// <param name="commandType">TEXT OR STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">The parameters for the SQL or SP.</param>
    /// <returns>A datatable of the first result set. There maybe more than one select
    /// statements. The DataTable is normalized by naming columns by their index if no column
    /// name is specified in the SQL statement.</returns>
    public DataTable ExecuteDataTable(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      // The caller owns the connection; it is not disposed here.
      return SqlHelper.ExecuteDataTable(cn, commandType, commandText, sqlParams);
    }
    /// <summary>
    /// Executes a parameterized SQL query and returns the results on the first result set in a
    /// DataTable. The number of commands returned in the result set are equal to the number of
    /// SELECT statements in the query.
    /// </summary>
    /// <param name="connectionName">The name of the connection from the Connections.xml to open and
    /// use.</param>
    /// <param name="commandType">TEXT OR STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">The parameters for the SQL or SP.</param>
    /// <returns>A datatable of the first result set. There maybe more than one select
    /// statements. The DataTable is nmormalized by naming columns by their index if no column
    /// name is specified in the SQL statement.</returns>
    public DataTable ExecuteDataTable(string connectionName, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      // Each name-based or default overload opens its own connection and disposes it on return, so
      // nothing returned depends on it staying open.
      using (SqlConnection cn = NewConnection(connectionName))
      {
        return ExecuteDataTable(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Executes a parameterized SQL query and returns the results on the first result set in a
    /// DataTable. The number of commands returned in the result set are equal to the number of
    /// SELECT statements in the query.
    /// </summary>
    /// <param name="commandType">TEXT OR STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">The parameters for the SQL or SP.</param>
    /// <returns>A datatable of the first result set. There maybe more than one select
    /// statements. The DataTable is nmormalized by naming columns by their index if no column
    /// name is specified in the SQL statement.</returns>
    public DataTable ExecuteDataTable(CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection())
      {
        return ExecuteDataTable(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Execute a SELECT statement that returns all select statement results in a DataSet.
    /// </summary>
    /// <param name="connectionName">The name from Connections.xml to open and use.</param>
    /// <param name="commandType">TEXT or STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">All the parameters for the SQL or SP.</param>
    /// <returns>A DataSet of all the result sets.</returns>
    public DataSet ExecuteDataset(string connectionName, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection(connectionName))
      {
        return ExecuteDataset(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Execute a SELECT statement that returns all select statement results in a DataSet.
    /// </summary>
    /// <param name="commandType">TEXT or STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">All the parameters for the SQL or SP.</param>
    /// <returns>A DataSet of all the result sets.</returns>
    public DataSet ExecuteDataset(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      // The caller owns the connection; it is not disposed here.
      return SqlHelper.ExecuteDataset(cn, commandType, commandText, sqlParams);
    }
    /// <summary>
    /// Execute a SELECT statement that returns all select statement results in a DataSet.
    /// </summary>
    /// <param name="commandType">TEXT or STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text or stored procedure name.</param>
    /// <param name="sqlParams">All the parameters for the SQL or SP.</param>
    /// <returns>A DataSet of all the result sets.</returns>
    public DataSet ExecuteDataset(CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection())
      {
        return SqlHelper.ExecuteDataset(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Executes a non-query statement.
    /// </summary>
    /// <param name="connectionName">The name of the connection from Config.xml to use.</param>
    /// <param name="commandType">TEXT or STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text of the stored procedure name.</param>
    /// <param name="sqlParams">All parameters for the SQL or SP.</param>
    /// <returns>The number of rows affected by the statement.</returns>
    public int ExecuteNonQuery(string connectionName, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection(connectionName))
      {
        return SqlHelper.ExecuteNonQuery(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Executes a non-query statement.
    /// </summary>
    /// <param name="commandType">TEXT or STORED PROCEDURE</param>
    /// <param name="commandText">The SQL text of the stored procedure name.</param>
    /// <param name="sqlParams">All parameters for the SQL or SP.</param>
    /// <returns>The number of rows affected by the statement.</returns>
    public int ExecuteNonQuery(CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection())
      {
        return SqlHelper.ExecuteNonQuery(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Executes a query statement and returns the first value in the first column of the first
    /// row.
    /// </summary>
    /// <param name="connectionName">The name of the connection from Config.xml to use.</param>
    /// <param name="commandType">TEXT or STORED PRCEDURE</param>
    /// <param name="commandText">The SQL text of the stored procedure name.</param>
    /// <param name="sqlParams">All parameters for the SQL or SP.</param>
    /// <returns>returns the first value in the first column of the first
    /// row.</returns>
    public object ExecuteScalar(string connectionName, CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection(connectionName))
      {
        return SqlHelper.ExecuteScalar(cn, commandType, commandText, sqlParams);
      }
    }
    /// <summary>
    /// Executes a query statement and returns the first value in the first column of the first
    /// row. 
    /// </summary>
    /// <param name="commandType">TEXT or STORED PRCEDURE</param>
    /// <param name="commandText">The SQL text of the stored procedure name.</param>
    /// <param name="sqlParams">All parameters for the SQL or SP.</param>
    /// <returns></returns>
    public object ExecuteScalar(CommandType commandType, string commandText, params SqlParameter[] sqlParams)
    {
      using (SqlConnection cn = NewConnection())
      {
        return SqlHelper.ExecuteScalar(cn, commandType, commandText, sqlParams);
      }
    }
    #endregion
  }
}
