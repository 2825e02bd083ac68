namespace System.Data.RSSBus.QuickBooks {
using System;

#region AuthorizedUserList
/// <summary>
/// Typed view over an internal list that stores unwrapped items; every item going in is unwrapped
/// and every item coming out is wrapped in an AuthorizedUser.
/// </summary>
public sealed class AuthorizedUserList : ICloneable, System.Collections.Generic.IList<AuthorizedUser>, System.Collections.IList { 
  private System.Collections.IList instance = null;
  /// <summary>
  /// When true, every mutating member throws NotSupportedException; reads still pass through to the
  /// inner list.
  /// </summary>
  private bool readOnlyList = false;

  #region Constructors / Destructors

  // This constructor is used for new lists (i.e. lists with all default values).
  internal AuthorizedUserList (System.Collections.IList obj, bool ro) {
    // The list passed in is shared, not copied, so changes made here are seen by its owner and the
    // other way round.
    instance = obj;
    readOnlyList = ro;
  }

  #endregion Constructors / Destructors

  #region Methods

  #region System.Collections.Generic.IList<AuthorizedUser> Members

  // Adds an item to the Values. 
  public void Add(AuthorizedUser value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.Add(Unwrap(value)); 
  }

  // Removes all items from the collection.
  public void Clear() {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.Clear(); 
  }

  // Determines whether the collection contains a specific value.
  public bool Contains(AuthorizedUser value) {
    bool result = instance.Contains(Unwrap(value));

    return result; 
  }

  // Returns the index of a specific item in the collection. 
  public int IndexOf(AuthorizedUser value) {
    int result = instance.IndexOf(Unwrap(value));

    return result; 
  }

  // Inserts an item to the collection at the specified index. 
  public void Insert(int index, AuthorizedUser value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.Insert(index, Unwrap(value)); 
  }

  // Removes an item from the collection.
  public bool Remove(AuthorizedUser value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    // Checks the unwrapped value against the inner list, which holds unwrapped items, before
    // removing it.
    bool result = instance.Contains(Unwrap(value));
    instance.Remove(Unwrap(value)); 

    return result;
  }

  // Removes the item at a specific index. 
  public void RemoveAt(int index) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.RemoveAt(index); 
  }

  // Copies the elements of this collection to [an] array, starting at array index [index].
  public void CopyTo(AuthorizedUser[] array, int index) {
    System.Collections.IEnumerator it = GetEnumerator();
    // Stops quietly when the array is full instead of throwing, so a short array receives only the
    // first items.
    for (; it.MoveNext() && index<array.Length;){ 
      array.SetValue(Wrap(it.Current),index++); 
    }
  }

  // Returns an enumerator that can be used to iterate through the collection.
  public System.Collections.Generic.IEnumerator<AuthorizedUser> GetEnumerator() {
    // Each item is wrapped lazily as the enumerator's Current is read, not when the enumerator is
    // created.
    return (System.Collections.Generic.IEnumerator<AuthorizedUser>) new AuthorizedUserEnumerator((System.Collections.IEnumerator)instance.GetEnumerator(), WrapItem);
  }

  // Adds an item to the collection.
  public int Add(object value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    int result = instance.Add(Unwrap(value));

    return result; 
  }

  // Determines whether the collection contains a specific value.
  public bool Contains(object value) {
    bool result = instance.Contains(Unwrap(value));

    return result; 
  }

  /// <summary>
  /// Null is passed through as null, so IndexOf finds a stored null entry.
  /// </summary>
  public int IndexOf(object value) {
    int result = instance.IndexOf(Unwrap(value));

    return result; 
  }

  // Inserts an item to the collection at the specified index. 
  public void Insert(int index, object value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.Insert(index, Unwrap(value)); 
  }

  // Gets or sets the item at the specified index.
  object System.Collections.IList.this[int x] {
    get {
      object v = instance[x];
      object result = Wrap(v);

      return result;
    }
    set {
      if (readOnlyList) {
        throw new NotSupportedException("Operation prohibited: list is read-only.");
      }

      instance[x] = Unwrap(value); 
    }
  }

  public void Remove(object value) {
    if (readOnlyList) {
      throw new NotSupportedException("Operation prohibited: list is read-only.");
    }

    instance.Remove(Unwrap(value)); 
  }

  // Copies the elements of this collection to [an] array, starting at array index [index].
  public void CopyTo(Array array, int index) {
    System.Collections.IEnumerator it = instance.GetEnumerator();
    for (; it.MoveNext() && index<array.Length;){ 
      array.SetValue(Wrap(it.Current),index++); 
	}
  }

  // The real wrap function.
  private static object WrapItem(object x) {
    object retObj;
    // Items already wrapped are returned as they are, so wrapping twice gives back the same
    // object.
    if (x is AuthorizedUser) {
      retObj = x;
    }
    else { 
      // A new AuthorizedUser is created on each read, so two reads of the same index give
      // different wrapper objects over one inner item.
      retObj = new AuthorizedUser((rqo40A.NNo)x);
    }
    return retObj;
  }
  
  // The real unwrap helper function.
  private static object UnwrapItem(object x) {
    object retObj;
    if (x is rqo40A.NNo) {
      retObj = x;
    }
    else {
      // Any value that is neither type fails the cast here with InvalidCastException.
      retObj = ((AuthorizedUser) x).x();
    }
    return retObj;
  }

  // This helper is used when getting items as the incoming object might be null.
  private object Wrap(object x) {
    // Null is kept as null rather than being wrapped, so null entries stay possible.
    object retVal = (x==null ? null : WrapItem(x));

    return retVal;
  }
  // This helper is used when setting items as the incoming object might be null.
  private object Unwrap(object x) {
    object retVal = (x==null ? null : UnwrapItem(x));

    return retVal;
  }

  #region System.Collections.ICollection Members
  public int Count { get { int result = instance.Count; return result; } }

  public bool IsSynchronized { get { bool result = instance.IsSynchronized; return result; } }

  public object SyncRoot { get { object result = instance.SyncRoot; return result; } }

  #region AuthorizedUser Members
  /// <summary>
  /// Adds clones, not the same instances, so later changes to the source items do not affect this
  /// list. This still throws if this list is read-only.
  /// </summary>
  public void AddRange(AuthorizedUserList coll) {
    using (System.Collections.Generic.IEnumerator<AuthorizedUser> it = coll.GetEnumerator()) {
      while (it.MoveNext()) {
        AuthorizedUser item = it.Current;
        Add((AuthorizedUser) item.Clone());
      }
	}
  }

  #endregion

  #endregion System.Collections.ICollection Members
  #region System.Collections.IList Members
  // Returns true if the collection a fixed size.
  public bool IsFixedSize { get { bool result = instance.IsFixedSize; return result; } } 

  public bool IsReadOnly { get { bool result = readOnlyList; return result; } }

  #endregion System.Collections.IList Members
  #endregion System.Collections.Generic.IList<AuthorizedUser> Members

  #region System.Collections.Generic.IList<AuthorizedUser> Members 

  public AuthorizedUser this[int index] { 
    get {
      AuthorizedUser result = (AuthorizedUser)(Wrap(instance[index]));

      return result; 
    }
    set {
      if (readOnlyList) {
        throw new NotSupportedException("Operation prohibited: list is read-only.");
      }

      instance[index] = Unwrap(value); 
    }
  }

  #endregion System.Collections.Generic.IList<AuthorizedUser> Members
  #region System.Collections.IEnumerable Members
  // Returns an enumerator that can be used to iterate through the collection.
  #region IEnumerable.GetEnumerator
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    // The non-generic enumerator uses a different helper type from the generic one, but both wrap
    // with WrapItem.
    return new rqo40A.NJC(instance.GetEnumerator(), WrapItem);
  }
  #endregion

  #endregion System.Collections.IEnumerable Members 
  #endregion Methods
  #region System.ICloneable Members
  // Returns a new object that is a copy of this instance.
  public object Clone() { // implements ICloneable.Clone() 
    // Deep copy: each item is cloned into a new inner list, and the read-only flag is carried over
    // to the copy.
    rqo40A.NCN items = new rqo40A.NCN();
    for (int i = 0; i<this.Count; i++){ 
		items.Add(Unwrap(this[i].Clone())); 
	}
    object newCol = new AuthorizedUserList(items, readOnlyList);
    return newCol;
  }
  #endregion System.ICloneable Members
}
#endregion AuthorizedUserList
 
#region AuthorizedUserEnumerator
/// <summary>
/// Wraps the inner enumerator's items as it goes; after Dispose, any further call fails because the
/// inner enumerator is gone.
/// </summary>
public class AuthorizedUserEnumerator : System.Collections.Generic.IEnumerator<AuthorizedUser> { 
  #region Disposable pattern

  public void Dispose() {
    instance = null;
  }

  #endregion Disposable pattern

  #region Constructors / Destructors

  internal AuthorizedUserEnumerator (System.Collections.IEnumerator obj, rqo40A.NJT helper) {
    instance = obj;
    this.helper = helper;
  }
 
  #endregion Constructors / Destructors
 
  #region Methods
  
  #region Private Helpers
  private rqo40A.NJT helper;
  private System.Collections.IEnumerator instance = null;

  protected object WrapHelper(object o)
  { 
    // Null items are returned as null without calling the helper.
    object result = (o==null ? null : helper(o));

    return result;
  }

  #endregion

  #region IEnumerator Members

  public AuthorizedUser Current { 
    get {
      AuthorizedUser result = (AuthorizedUser)WrapHelper(instance.Current);

      return result; 
    } 
  }

  // Used to separate generic and non-generic Current property.
  object System.Collections.IEnumerator.Current {
    get {
      object result = WrapHelper(instance.Current);

      return result; 
    }
  }

  // This method is used to move the iterator to the next object in the iteration list.
  public bool MoveNext() {
    bool result = instance.MoveNext(); 

    return result; 
  }

  // This method is used to reset the iterator to the beginning of the iteration list.
  public void Reset() {
    instance.Reset(); 
  }
  #endregion
  #endregion Methods
}
#endregion AuthorizedUserEnumerator
}
