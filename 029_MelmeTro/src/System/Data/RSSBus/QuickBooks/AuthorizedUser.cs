/*
 * Exposes an NNo instance's user, password, connection string and authentication mode as
 * properties. Each accessor forwards to a member of inner and rethrows lv as InQBException. Clone
 * and Dispose act on inner, and the two gH members delegate to inner when it implements gH.
 */
using System;
using rqo40A;
using nsoftware.InQB;

namespace System.Data.RSSBus.QuickBooks {
  /// <summary>
  /// ExpandableObjectConverter lets property grids expand this object into its properties.
  /// </summary>
  [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public class AuthorizedUser : ICloneable, IDisposable, gH {
    private NNo inner = null;

    public AuthorizedUser() {
      inner = new NNo();
    }

    public AuthorizedUser(string user, string password) {
      inner = new NNo(user, password);
    }

    public AuthorizedUser(string user, string password, string QBConnectionString) {
      inner = new NNo(user, password, QBConnectionString);
    }

    public AuthorizedUser(string user, string password, string QBConnectionString, int authMode) {
      inner = new NNo(user, password, QBConnectionString, authMode);
    }

    /// <summary>
    /// Uses the given instance without copying it, so disposing this wrapper disposes that instance
    /// too.
    /// </summary>
    internal AuthorizedUser(NNo source) {
      inner = source;
    }

    internal NNo GetInner() {
      return inner;
    }

    /// <summary>
    /// DefaultValue only informs designers and serialization; the actual starting value comes from
    /// inner.
    /// </summary>
    [System.ComponentModel.DefaultValue(AuthModes.amNormal)]
    public AuthModes AuthMode {
      get {
        try {
          return (AuthModes)(inner.T());
        } catch (lv e) {
          throw new InQBException(e);
        }
      }

      set {
        try {
          inner.T((int)value);
        } catch (lv e) {
          throw new InQBException(e);
        }
      }
    }

    [System.ComponentModel.DefaultValue("")]
    public string Password {
      get {
        try {
          return inner.N();
        } catch (lv e) {
          throw new InQBException(e);
        }
      }

      set {
        try {
          inner.N(value);
        } catch (lv e) {
          throw new InQBException(e);
        }
      }
    }

    [System.ComponentModel.DefaultValue("")]
    public string QBConnectionString {
      get {
        try {
          return inner.U();
        } catch (lv e) {
          throw new InQBException(e);
        }
      }

      set {
        try {
          inner.U(value);
        } catch (lv e) {
          throw new InQBException(e);
        }
      }
    }

    [System.ComponentModel.DefaultValue("")]
    public string User {
      get {
        try {
          return inner.x();
        } catch (lv e) {
          throw new InQBException(e);
        }
      }

      set {
        try {
          inner.x(value);
        } catch (lv e) {
          throw new InQBException(e);
        }
      }
    }

    /// <summary>
    /// inner is set to null afterwards, so later property calls fail with NullReferenceException
    /// rather than with the wrapped InQBException.
    /// </summary>
    public void Dispose() {
      if (inner != null && (inner is IDisposable)) {
        ((IDisposable)inner).Dispose();
      }
      inner = null;
    }

    public object Clone() {
      // Wraps a clone of inner, so the copy's later changes do not go through this object's inner.
      var t = new AuthorizedUser((NNo)inner.Clone());
      return t;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      string[] descriptiveProps;
      // Falls back to an empty array when inner does not implement gH.
      if (inner is gH) {
        descriptiveProps = ((gH)inner).GetDescriptiveProps();
      } else {
        descriptiveProps = new string[0];
      }
      return descriptiveProps;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      bool shouldSerialize;
      // Returns false when inner does not implement gH.
      if (inner is gH) {
        shouldSerialize = ((gH)inner).GetShouldSerialize();
      } else {
        shouldSerialize = false;
      }
      return shouldSerialize;
    }
  }
}
