/*
 * Read-only data for the SSL status event: a connection id and a message, filled through internal
 * fields by code in the same assembly.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorSSLStatusEventArgs Class
public class QbconnectorSSLStatusEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public string Message { get { string result = message; return result; } }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  internal string message = null;

  public QbconnectorSSLStatusEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorSSLStatusEventArgs Class
}
