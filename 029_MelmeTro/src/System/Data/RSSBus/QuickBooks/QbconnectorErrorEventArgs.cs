/*
 * Read-only data for the error event. The internal fields are set by code in the same assembly,
 * and handlers read them through ConnectionId, ErrorCode and Description.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorErrorEventArgs Class
public class QbconnectorErrorEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public int ErrorCode { get { int result = errorCode; return result; } }

  public string Description { get { string result = description; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  /// <summary>
  /// Starts at 0 and reads as 0 unless assembly code sets it.
  /// </summary>
  internal int errorCode = 0;
  internal string description = null;

  public QbconnectorErrorEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorErrorEventArgs Class
}
