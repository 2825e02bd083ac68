/*
 * Data handed to a handler when a client presents a certificate. The certificate comes as raw
 * bytes, as a string made from them, and as subject, issuer and status strings. The handler
 * answers through Accept, and code in the assembly fills the internal fields.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region QbconnectorSSLClientAuthenticationEventArgs Class
public class QbconnectorSSLClientAuthenticationEventArgs : System.EventArgs { 
  #region Properties
  #region From Event

  public string ConnectionId { get { string result = connectionId; return result; } }

  public byte[] CertEncodedB { get { byte[] result = certEncoded; return result; } }

  /// <summary>
  /// Recomputed on every read by passing the raw bytes and the charset field through NKp.N; nothing
  /// is cached.
  /// </summary>
  public string CertEncoded { get { string result = NKp.N(CertEncodedB, charset); return result; } }

  public string CertSubject { get { string result = certSubject; return result; } }

  public string CertIssuer { get { string result = certIssuer; return result; } }

  public string Status { get { string result = status; return result; } }
  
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
  internal string connectionId = null;
  /// <summary>
  /// Read only by CertEncoded, as the second argument to NKp.N.
  /// </summary>
  internal string charset = null;
  internal byte[] certEncoded = null;
  internal string certSubject = null;
  internal string certIssuer = null;
  internal string status = null;
  internal bool accept = false;

  public QbconnectorSSLClientAuthenticationEventArgs () {}

  #endregion Constructors / Destructors
}
#endregion QbconnectorSSLClientAuthenticationEventArgs Class
}
