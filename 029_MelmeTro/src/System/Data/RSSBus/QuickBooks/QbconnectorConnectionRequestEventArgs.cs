/*
 * Data for an incoming connection request: handlers read Address and Port and answer through
 * Accept. Code in the assembly fills the internal fields.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorConnectionRequestEventArgs Class
public class QbconnectorConnectionRequestEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string Address { get { string result = address; return result; } }

  public int Port { get { int result = port; return result; } }
  
  /// <summary>
  /// The only writable property, so a handler reports its decision through it. It starts false.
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
  internal string charset = null;
  internal string address = null;
  internal int port = 0;
  internal bool accept = false;

  public QbconnectorConnectionRequestEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorConnectionRequestEventArgs Class
}
