/*
 * Exception type for the connector that adds no state of its own, so its error code and serialized
 * form all come from InQBException.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using nsoftware.InQB;
using rqo40A;

#region class InQBQbconnectorException

  [Serializable]
public class InQBQbconnectorException : nsoftware.InQB.InQBException {
  #region Constructors / Destructors

  // For standard exceptions.
  public InQBQbconnectorException() {
  }

  public InQBQbconnectorException(string msg) : base(msg) {
  }

  public InQBQbconnectorException(string msg, Exception e) : base(msg, e) {
  }

  /// <summary>
  /// The base constructor reads both the message and the code from the lv. The other constructors
  /// leave the code at -1.
  /// </summary>
  internal InQBQbconnectorException(lv e) : base(e) {
  }

  // For serializable exceptions.
  protected InQBQbconnectorException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

  #endregion Constructors / Destructors
  #region ISerializable Members
  [System.Security.SecurityCritical]
  public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  {
    // serialize the exception members
    base.GetObjectData(info, context);
  }

  #endregion ISerializable Members
}
#endregion class InQBQbconnectorException
}
