/*
 * Read-only data for the disconnected event: ConnectionId, StatusCode and Description, filled
 * through internal fields by code in the same assembly.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorDisconnectedEventArgs Class
public class QbconnectorDisconnectedEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public int StatusCode { get { int result = statusCode; return result; } }

  public string Description { get { string result = description; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  /// <summary>
  /// Starts at 0 and reads as 0 unless assembly code sets it.
  /// </summary>
  internal int statusCode = 0;
  internal string description = null;

  public QbconnectorDisconnectedEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorDisconnectedEventArgs Class
}
