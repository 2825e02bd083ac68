/*
 * Read-only data for the connected event. Code in the same assembly fills the internal fields, and
 * handlers see them through ConnectionId, StatusCode and Description.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorConnectedEventArgs Class
public class QbconnectorConnectedEventArgs : System.EventArgs { 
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
  /// Starts at 0 and reads as 0 unless assembly code sets it before the handler runs.
  /// </summary>
  internal int statusCode = 0;
  internal string description = null;

  public QbconnectorConnectedEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorConnectedEventArgs Class
}
