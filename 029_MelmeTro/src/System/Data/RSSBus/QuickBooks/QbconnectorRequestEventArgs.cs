/*
 * Read-only data for the request event: ConnectionId, UserIndex and the Request text, filled
 * through internal fields by code in the same assembly.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorRequestEventArgs Class
public class QbconnectorRequestEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public int UserIndex { get { int result = userIndex; return result; } }

  public string Request { get { string result = request; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  /// <summary>
  /// Starts at 0 and reads as 0 unless assembly code sets it.
  /// </summary>
  internal int userIndex = 0;
  internal string request = null;

  public QbconnectorRequestEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorRequestEventArgs Class
}
