/*
 * Public exception type for the library. It carries an int error code alongside the message and
 * keeps lv exceptions out of its InnerException chain. Codes and messages are taken from an lv
 * when one is given, and the code survives serialization under the key "code".
 */
namespace nsoftware.InQB {

using System;
using System.Runtime.Serialization;
using System.Security;

#region class InQBException

[SerializableAttribute()]
public class InQBException : SystemException, ISerializable {
  #region Constructors / Destructors

  // For standard exceptions.
  public InQBException() {}
  public InQBException(string message) : this(message, null) {}
  internal InQBException(rqo40A.lv e) : this(e.N(), e) {}
  /// <summary>
  /// SkipInternal drops any leading lv exceptions from the inner chain. The code is still read from
  /// e itself when e is an lv; otherwise it stays -1.
  /// </summary>
  public InQBException(string message, Exception e) : base(message, SkipInternal(e)) {
    if (e != null && e is rqo40A.lv) {
      code = ((rqo40A.lv)e).x();
    }
  }
  // For serializable exceptions
  protected InQBException(SerializationInfo info, StreamingContext context) : base(info, context) {
    // Throws SerializationException if the stored data has no "code" entry.
    code = (int)info.GetValue("code",typeof(int));
  }

  #endregion Constructors / Destructors

  #region Public properties

  /// <summary>
  /// Default used whenever no lv supplied a code, for example by the parameterless and message-only
  /// constructors.
  /// </summary>
  private int code = -1;

  [SecurityCritical]
  public override void GetObjectData(SerializationInfo info, StreamingContext context)
  {
    // serialize the exception members
    base.GetObjectData(info, context);
    info.AddValue("code", code);
  }

  #endregion Public properties

  #region Private methods

  /// <summary>
  /// Walks down InnerException until it reaches an exception that is not an lv, or null. For
  /// example, an lv wrapping an lv wrapping an IOException yields the IOException, and an lv with
  /// no inner exception yields null.
  /// </summary>
  private static Exception SkipInternal(Exception e) {
    while (e != null && e is rqo40A.lv) {
      e = e.InnerException;
    }
    Exception result = e;

    return result;
  }

  #endregion Private methods

}
#endregion class InQBException

}
