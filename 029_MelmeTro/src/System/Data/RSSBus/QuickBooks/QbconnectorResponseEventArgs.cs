/*
 * Read-only data for the response event: ConnectionId, UserIndex and the Response text, filled
 * through internal fields by code in the same assembly.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorResponseEventArgs Class
public class QbconnectorResponseEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public int UserIndex { get { int result = userIndex; return result; } }

  public string Response { get { string result = response; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  /// <summary>
  /// Starts at 0 and reads as 0 unless assembly code sets it.
  /// </summary>
  internal int userIndex = 0;
  internal string response = null;

  public QbconnectorResponseEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorResponseEventArgs Class
}
