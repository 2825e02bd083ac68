/*
 * Read-only data for the header event. It carries a header name and its value for one connection,
 * filled through internal fields by code in the same assembly.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorHeaderEventArgs Class
public class QbconnectorHeaderEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public string Header { get { string result = header; return result; } }

  public string Value { get { string result = value_; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  internal string header = null;
  /// <summary>
  /// Backs the Value property; a null here reads back as null.
  /// </summary>
  internal string value_ = null;

  public QbconnectorHeaderEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorHeaderEventArgs Class
}
