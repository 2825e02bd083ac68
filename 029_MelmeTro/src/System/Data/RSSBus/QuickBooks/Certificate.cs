/*
 * Wraps one internal certificate object of type NCC and exposes its values as properties, so
 * callers never deal with that type directly. Each constructor builds the inner object, and every
 * property accessor and Set method forwards to one of its members. Any lv thrown along the way is
 * rethrown as InQBException, so callers catch a single public exception type. Clone asks the inner
 * object for a copy and wraps it, x hands the inner object to other code in the assembly, and
 * Dispose releases it. After Dispose, instance is null, so no member may be used.
 */
namespace System.Data.RSSBus.QuickBooks {
using System;
using System.ComponentModel;

using nsoftware.InQB;
using rqo40A;

#region Certificate Class
[TypeConverter("nsoftware.InQB.ObjectInstanceConverter, nsoftware.InQB.Design, Version=6.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf")]
[System.ComponentModel.Design.Serialization.DesignerSerializer("nsoftware.InQB.ObjectInstanceSerializer, nsoftware.InQB.Design, Version=6.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
public class Certificate : IDisposable, ICloneable, gH {
  #region Disposable pattern

  /// <summary>
  /// Disposes the inner object only when it implements IDisposable, then drops the reference. A
  /// second call does nothing more, because the null check skips the first step.
  /// </summary>
  public void Dispose() {
    if (instance != null && instance is IDisposable) ((IDisposable)instance).Dispose();
    instance = null;
  }

  #endregion Disposable pattern

  #region Constructors / Destructors

  /// <summary>
  /// The only state this class holds; every member reads or writes through it, and Dispose sets it
  /// to null.
  /// </summary>
  private NCC instance = null;

  /// <summary>
  /// Builds the inner object with no arguments, so nothing is loaded from a file, bytes or a store.
  /// </summary>
  public Certificate () { 
    instance = new NCC();
  }

  /// <summary>
  /// If the inner constructor throws lv, the result is an InQBException whose message and code come
  /// from that lv.
  /// </summary>
  public Certificate (String certificateFile) {
    try {
      instance = new NCC(certificateFile);
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  /// <summary>
  /// The array is cloned before it is handed on, so later edits to the caller's array can't reach
  /// the wrapped object. A null array is passed on as null rather than cloned.
  /// </summary>
  public Certificate (byte[] certificateData) {
    try {
      instance = new NCC(certificateData==null?null:(byte[])certificateData.Clone());
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  /// <summary>
  /// The store type is passed on as its underlying int, which is the form the NCC constructors
  /// take.
  /// </summary>
  public Certificate (CertStoreTypes certStoreType, String store, String storePassword, String subject) {
    try {
      instance = new NCC((int)certStoreType, store, storePassword, subject);
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  /// <summary>
  /// Same as the constructor above, except that the last argument is a byte array, cloned first as
  /// in the byte-array constructor.
  /// </summary>
  public Certificate (CertStoreTypes certStoreType, String store, String storePassword, byte[] encoded) {
    try {
      instance = new NCC((int)certStoreType, store, storePassword, encoded==null?null:(byte[])encoded.Clone());
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  /// <summary>
  /// Takes the store as bytes instead of a string; storeBlob is cloned when it is not null.
  /// </summary>
  public Certificate (CertStoreTypes certStoreType, byte[] storeBlob, String storePassword, String subject) {
    try {
      instance = new NCC((int)certStoreType, storeBlob==null?null:(byte[])storeBlob.Clone(), storePassword, subject);
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  /// <summary>
  /// Both arrays are cloned independently, and either may be null.
  /// </summary>
  public Certificate (CertStoreTypes certStoreType, byte[] storeBlob, String storePassword, byte[] encoded) {
    try {
      instance = new NCC((int)certStoreType, storeBlob==null?null:(byte[])storeBlob.Clone(), storePassword, encoded==null?null:(byte[])encoded.Clone());
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  // Wraps an existing internal certificate object.
  internal Certificate (NCC obj) {
    // Keeps the given object rather than copying it, so this wrapper and any other holder of obj
    // see the same changes, and disposing this wrapper disposes obj too.
    instance = obj;
  }
  /// <summary>
  /// Returns the inner object itself, not a copy.
  /// </summary>
  internal NCC x() {
    NCC result = instance;

    return result;
  }

  #endregion Constructors / Destructors
  #region System.ICloneable Members
  /// <summary>
  /// Wraps whatever instance.Clone returns through the internal constructor, so how much the two
  /// certificates share depends on NCC.Clone.
  /// </summary>
  public object Clone() {
    object newCol =  new Certificate((NCC)instance.Clone());

    return newCol;
  }
  #endregion System.ICloneable Members
  #region Properties

  /// <summary>
  /// DefaultValue only tells designers and serializers which value counts as unchanged; it does not
  /// set the property. This property has only a getter.
  /// </summary>
  [DefaultValue("")]
  public String EffectiveDate { 
    get {
      try {
        return instance.NN(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  /// <summary>
  /// The setter clones a non-null array before storing it through E, so the caller keeps sole use
  /// of its own array.
  /// </summary>
  public byte[] EncodedB { 
    get {
      try {
        return instance.f(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.E(value == null ? null : (byte[])value.Clone()); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  /// <summary>
  /// Text view of the same value EncodedB holds. The getter turns the bytes from f into a string
  /// through NKp.N, using Mn from the inner object. The setter passes the string and that same Mn
  /// value through NKp.x and stores the result with E.
  /// </summary>
  public String Encoded { 
    get {
      try {
        return NKp.N(instance.f(), instance.Mn());
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.E(NKp.x(value, instance.Mn()));
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }


  /// <summary>
  /// Takes length bytes starting at offset; for example, offset 4 and length 10 covers encoded[4]
  /// through encoded[13]. Unlike the EncodedB setter, the array is passed on without a clone.
  /// </summary>
  public void SetEncoded(byte[] encoded, int offset, int length) {
    try {
      instance.N(encoded, offset, length); 
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  [DefaultValue("")]
  public String ExpirationDate { 
    get {
      try {
        return instance.NU(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String ExtendedKeyUsage { 
    get {
      try {
        return instance.l(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.J(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String Fingerprint { 
    get {
      try {
        return instance.UU(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String Issuer { 
    get {
      try {
        return instance.NT(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String PrivateKey { 
    get {
      try {
        return instance.ND(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue(false)]
  public bool PrivateKeyAvailable { 
    get {
      try {
        return instance.NE(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String PrivateKeyContainer { 
    get {
      try {
        return instance.NC(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String PublicKey { 
    get {
      try {
        return instance.Nr(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String PublicKeyAlgorithm { 
    get {
      try {
        return instance.Nf(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.f(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue(0)]
  public int PublicKeyLength { 
    get {
      try {
        return instance.Nq(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String SerialNumber { 
    get {
      try {
        return instance.Ng(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String SignatureAlgorithm { 
    get {
      try {
        return instance.Na(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  /// <summary>
  /// Follows the same pattern as EncodedB, but reads through E() and writes through N(byte[]),
  /// cloning a non-null array first.
  /// </summary>
  public byte[] StoreB { 
    get {
      try {
        return instance.E(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.N(value == null ? null : (byte[])value.Clone()); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  /// <summary>
  /// String view of StoreB, converted through NKp.N and NKp.x with the Mn value, as Encoded does
  /// for EncodedB.
  /// </summary>
  public String Store { 
    get {
      try {
        return NKp.N(instance.E(), instance.Mn());
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.N(NKp.x(value, instance.Mn()));
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }


  /// <summary>
  /// Slice form of the StoreB setter; the array is passed on without a clone.
  /// </summary>
  public void SetStore(byte[] store, int offset, int length) {
    try {
      instance.x(store, offset, length); 
    }
    catch(lv ex) {
      throw new InQBException(ex);
    }
  }

  [DefaultValue("")]
  public String StorePassword { 
    get {
      try {
        return instance.r(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.U(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  /// <summary>
  /// The getter casts the inner int to CertStoreTypes without a range check, so an int with no
  /// matching member comes back as an unnamed enum value. The setter stores the underlying int.
  /// </summary>
  [DefaultValue(CertStoreTypes.cstUser)]
  public CertStoreTypes StoreType { 
    get {
      try {
        return (CertStoreTypes)instance.i(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.x((int)value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String Subject { 
    get {
      try {
        return instance.NM(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.T(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String SubjectAltNames { 
    get {
      try {
        return instance.v(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String ThumbprintMD5 { 
    get {
      try {
        return instance.NS(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String ThumbprintSHA1 { 
    get {
      try {
        return instance.Np(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String Usage { 
    get {
      try {
        return instance.No(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.a(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue(0)]
  public int UsageFlags { 
    get {
      try {
        return instance.NY(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
    set {
      try {
        instance.S(value); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  [DefaultValue("")]
  public String Version { 
    get {
      try {
        return instance.Nl(); 
      }
      catch(lv ex) {
        throw new InQBException(ex);
      }
    }
  }

  #endregion Properties

  #region Methods

  /// <summary>
  /// Forwards to the inner object when it implements gH; otherwise it returns an empty array rather
  /// than null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public String[] GetDescriptiveProps() { 
    return instance is gH ? ((gH)instance).GetDescriptiveProps() : new String[0]; 
  }

  /// <summary>
  /// Returns false when the inner object does not implement gH.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public bool GetShouldSerialize() { 
    return instance is gH ? ((gH)instance).GetShouldSerialize() : false; 
  }

  #endregion Methods
}
#endregion Certificate Class
}
