/*
 * Presents a native vector of OdDbObjectId values as a .NET list that supports indexing, ranges,
 * copying and enumeration. Count, the indexer and CopyTo are built on the private size, getitem
 * and getitemcopy calls into TD_DbPINVOKE, and the nested enumerator reads through the indexer.
 * Constructors that take managed sequences first create an empty native vector and then Add each
 * element in order. Ownership follows the usual pattern: an owned native vector is deleted once,
 * by Dispose or the finalizer, and every native call is followed by a pending-exception check.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StdVectorOdDbObjectId : IDisposable, IEnumerable, IEnumerable<OdDbObjectId> {
  /// <summary>
  /// Native vector pointer; zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector; cleared before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native vector; pass false for cMemoryOwn when another owner deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public StdVectorOdDbObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is how a null argument reaches AddRange, InsertRange,
  /// SetRange and the copy constructor.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StdVectorOdDbObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdVectorOdDbObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only the first call with a nonzero handle deletes anything; later calls find the handle
    // zeroed and do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_StdVectorOdDbObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// The empty native vector already exists before the null check, and each element is cast to
/// OdDbObjectId, so an element of another type throws partway with the earlier elements already
/// added.
/// </summary>
public StdVectorOdDbObjectId(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDbObjectId element in c) {
      this.Add(element);
    }
  }

/// <summary>
/// Same as the non-generic overload, but the element type is checked at compile time.
/// </summary>
public StdVectorOdDbObjectId(IEnumerable<OdDbObjectId> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDbObjectId element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper from getitem, so disposing it never deletes the
  /// vector's element.
  /// </summary>
  public OdDbObjectId this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // The comparison widens both sides to long, so a negative value is also rejected; with Count
      // 5, setting 3 throws while 10 reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      // The cast is safe here because value is at least size() and therefore non-negative.
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdDbObjectId[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDbObjectId[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, OdDbObjectId[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // With Count 5, index 2 and count 4 gives 6 > 5 and throws; the destination is checked the
    // same way against array.Length.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, which returns owning wrappers, so the array does not depend
    // on the indexer's non-owning wrappers.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public OdDbObjectId[] ToArray() {
    OdDbObjectId[] array = new OdDbObjectId[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<OdDbObjectId> IEnumerable<OdDbObjectId>.GetEnumerator() {
    return new StdVectorOdDbObjectIdEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StdVectorOdDbObjectIdEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so a foreach over this class uses it without going
  /// through the interface.
  /// </summary>
  public StdVectorOdDbObjectIdEnumerator GetEnumerator() {
    return new StdVectorOdDbObjectIdEnumerator(this);
  }

  /// <summary>
  /// Detects changes only through Count: it records the size when it is created and stops when the
  /// live size differs.
  /// </summary>
  public class StdVectorOdDbObjectIdEnumerator : System.Collections.IEnumerator, IEnumerator<OdDbObjectId>, IDisposable
  {
    private StdVectorOdDbObjectId collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StdVectorOdDbObjectIdEnumerator(StdVectorOdDbObjectId collection) {
      collectionRef = collection;
      // -1 means MoveNext has not yet been called.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdDbObjectId Current {
      // Throws before the first MoveNext, past the recorded size, or after a MoveNext that
      // returned false, because that call clears currentObject.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdDbObjectId)currentObject;
      }
    }

    // IEnumerator
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator
    public bool MoveNext() {
      int size = collectionRef.Count;
      // For a vector created with 3 elements, an Add before the next MoveNext makes size 4 against
      // currentSize 3, so enumeration ends by returning false instead of throwing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Caches the indexer's non-owning wrapper for Current.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // IEnumerator
    public void Reset() {
      // State is reset before the size check, so even when Reset throws, the enumerator is back
      // before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets enumerator state; the collection and its native vector are left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    TD_DbPINVOKE.StdVectorOdDbObjectId_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdDbObjectId x) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_Add(swigCPtr, OdDbObjectId.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kept private; callers use Count, which narrows this value to int.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.StdVectorOdDbObjectId_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.StdVectorOdDbObjectId_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdVectorOdDbObjectId() : this(TD_DbPINVOKE.new_StdVectorOdDbObjectId__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made natively from other's handle, and the new wrapper owns the result.
  /// </summary>
  public StdVectorOdDbObjectId(StdVectorOdDbObjectId other) : this(TD_DbPINVOKE.new_StdVectorOdDbObjectId__SWIG_1(StdVectorOdDbObjectId.getCPtr(other)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdVectorOdDbObjectId(int capacity) : this(TD_DbPINVOKE.new_StdVectorOdDbObjectId__SWIG_2(capacity), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the element with ownership, so disposing the result deletes only its own native object.
  /// </summary>
  private OdDbObjectId getitemcopy(int index) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.StdVectorOdDbObjectId_getitemcopy(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the element without ownership, so the wrapper's Dispose leaves the vector's storage
  /// alone.
  /// </summary>
  private OdDbObjectId getitem(int index) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.StdVectorOdDbObjectId_getitem(swigCPtr, index), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdDbObjectId val) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_setitem(swigCPtr, index, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StdVectorOdDbObjectId values) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_AddRange(swigCPtr, StdVectorOdDbObjectId.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native call yields null; otherwise the caller receives an owned vector
  /// and should dispose it.
  /// </summary>
  public StdVectorOdDbObjectId GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.StdVectorOdDbObjectId_GetRange(swigCPtr, index, count);
    StdVectorOdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new StdVectorOdDbObjectId(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdDbObjectId x) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_Insert(swigCPtr, index, OdDbObjectId.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StdVectorOdDbObjectId values) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_InsertRange(swigCPtr, index, StdVectorOdDbObjectId.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector of count entries from value; as with GetRange, a zero pointer yields
  /// null.
  /// </summary>
  public static StdVectorOdDbObjectId Repeat(OdDbObjectId value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.StdVectorOdDbObjectId_Repeat(OdDbObjectId.getCPtr(value), count);
    StdVectorOdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new StdVectorOdDbObjectId(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.StdVectorOdDbObjectId_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with the contents of values instead of inserting them.
  /// </summary>
  public void SetRange(int index, StdVectorOdDbObjectId values) {
    TD_DbPINVOKE.StdVectorOdDbObjectId_SetRange(swigCPtr, index, StdVectorOdDbObjectId.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
