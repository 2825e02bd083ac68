/*
 * Carries one authorization request to an event handler. Code in the assembly fills the internal
 * fields, the handler reads ConnectionId, UserIndex, User and Password, and it answers through
 * Accept.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorAuthorizationEventArgs Class
public class QbconnectorAuthorizationEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public int UserIndex { get { int result = userIndex; return result; } }

  public string User { get { string result = user; return result; } }

  public string Password { get { string result = password; return result; } }
  
  /// <summary>
  /// The only writable property, so it is how a handler hands its decision back. It stays false
  /// until a handler sets it.
  /// </summary>
  public bool Accept { get {
      bool result = accept;

      return result;
    }
    set {
      accept = value;
    }
  }

  #endregion From Event
  #endregion Properties

  #region Constructors / Destructors
  internal string connectionId = null;
  internal string charset = null;
  internal int userIndex = 0;
  internal string user = null;
  internal string password = null;
  internal bool accept = false;

  public QbconnectorAuthorizationEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorAuthorizationEventArgs Class
}
