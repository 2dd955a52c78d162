/*
 * Presents a native array of face pointers as an IList<OdDbFace>: each read, write and search goes
 * to a TD_DbPINVOKE entry point with the array's handle, and any pending native exception is then
 * rethrown. Construction follows the MemoryTransaction rule: without a transaction, or with
 * bGCMemory_Own set, this wrapper owns and deletes the native array; otherwise an owning twin is
 * registered with the transaction and this wrapper does not own it. Elements read back get the
 * same split for each read. The nested enumerator detects only changes in size made during
 * iteration.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Teigha.Core;

/**
  Corresponding C++ library object: OdArray&lt;OdDbFacePtr, OdObjectsAllocator&lt;OdDbFacePtr&gt; &gt;
  Contains OdDbFace(s) objects inside.

  <group TD_Namespaces>
*/
public class OdDbFacePtrArray : IList<OdDbFace>, IDisposable {
  /// <summary>
  /// Native array handle; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array; it is cleared before deletion so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new Object();

  /// <summary>
  /// Wraps an existing native array pointer, with cMemoryOwn deciding whether disposal deletes it;
  /// every other constructor funnels through here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbFacePtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFacePtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the wrapper was never disposed, so an owning wrapper still deletes its native array.
  /// </summary>
  ~OdDbFacePtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer is suppressed, so Dispose(false) does not run later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps a concurrent Dispose and finalizer from both deleting the
    // array.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbFacePtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native array is created first through the parameterless constructor, so ownership follows
  /// the transaction rule, and only then is c checked for null. A non-OdDbFace element makes the
  /// foreach cast throw InvalidCastException after the earlier elements were already added.
  /// </summary>
  public OdDbFacePtrArray(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdDbFace element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Example: with a transaction and bGCMemory_Own false, this wrapper gets ownership false and a
  /// second wrapper over the same handle, with ownership true, goes into the transaction; with
  /// bGCMemory_Own true, it owns the array itself and nothing is registered.
  /// </summary>
  public OdDbFacePtrArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbFacePtrArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdDbFacePtrArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made natively from other's handle, and a null other passes a zero handle;
  /// ownership follows the same rule as above.
  /// </summary>
  public OdDbFacePtrArray(OdDbFacePtrArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbFacePtrArray__SWIG_1(OdDbFacePtrArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdDbFacePtrArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes to the native constructor as an int without a check here; ownership follows the
  /// rule above.
  /// </summary>
  public OdDbFacePtrArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbFacePtrArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdDbFacePtrArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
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
  /// Reads go through getitem, so each one takes its transaction handling; writes go through
  /// setitem.
  /// </summary>
  public OdDbFace this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting below the current Count throws. For example, with 5 elements Capacity = 3 throws
  /// ArgumentOutOfRangeException, while Capacity = 8 reserves room for 8. A negative value compares
  /// below any unsigned size and throws too.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native unsigned size is cast to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Both short overloads copy the whole list, starting at element 0, into array at 0 or at
  /// arrayIndex.
  /// </summary>
  public void CopyTo(OdDbFace[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDbFace[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any element is copied, so a failing call leaves array untouched.
  /// Example: with Count 4, index 2 and count 3, 2 + 3 = 5 &gt; 4 and ArgumentException is thrown.
  /// </summary>
  public void CopyTo(int index, OdDbFace[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

		// Elements come from getitemcopy rather than the indexer and are stored with SetValue.
		for (int i = 0; i < count; i++)
  		array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<OdDbFace> System.Collections.Generic.IEnumerable<OdDbFace>.GetEnumerator()
  {
  	return new OdDbFacePtrArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
  	return new OdDbFacePtrArrayEnumerator(this);
  }

  /// <summary>
  /// All three GetEnumerator methods return the same enumerator type; foreach over an
  /// OdDbFacePtrArray variable binds to this public one.
  /// </summary>
  public OdDbFacePtrArrayEnumerator GetEnumerator()
  {
  	return new OdDbFacePtrArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdDbFacePtrArrayEnumerator : System.Collections.IEnumerator, IEnumerator<OdDbFace>
  {
    private OdDbFacePtrArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext and Reset compare the live Count against it.
    /// </summary>
    private int currentSize;

    public OdDbFacePtrArrayEnumerator(OdDbFacePtrArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdDbFace Current {
      get {
        // Current throws before the first MoveNext, past the end, and whenever no element is
        // cached.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (OdDbFace)currentObject;
      }
    }

    // IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving on needs a next index and an unchanged size. Example: with a snapshot of 3 at index
      // 1, index 2 < 3 is allowed; if an Add made Count 4, moveOkay is false and enumeration stops
      // without throwing.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches through the indexer, so an element replaced in place is seen with its
        // new value.
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing the cached element makes any later read of Current throw.
        currentObject = null;
      }
      return moveOkay;
    }

    // IEnumerator.Reset
    public void Reset() {
      // The fields are reset before the size check, so a throwing Reset still leaves the
      // enumerator at its start.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Releases nothing native; it only resets the position.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    TD_DbPINVOKE.OdDbFacePtrArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x crosses as its native handle, and a null x passes a zero handle.
  /// </summary>
  public void Add(OdDbFace x) {
    TD_DbPINVOKE.OdDbFacePtrArray_Add(swigCPtr, OdDbFace.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and back the Count and Capacity properties.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.OdDbFacePtrArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdDbFacePtrArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.OdDbFacePtrArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Public, unlike reserve, and takes an unsigned length, so a negative int cannot be passed
  /// without a cast.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdDbFacePtrArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Uses a separate native entry point from getitem but applies the same ownership split; only
  /// CopyTo calls it.
  /// </summary>
  private OdDbFace getitemcopy(int index) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pPtr = TD_DbPINVOKE.OdDbFacePtrArray_getitemcopy(swigCPtr, index);
    OdDbFace ret = null;
    if (tr != null) {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace);
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, false) as OdDbFace;
    } else
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With a transaction, the owning wrapper goes to it and a non-owning one is returned; the
  /// pending-exception check comes after both are built.
  /// </summary>
  private OdDbFace getitem(int index) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pPtr = TD_DbPINVOKE.OdDbFacePtrArray_getitem(swigCPtr, index);
    OdDbFace ret = null;
    if (tr != null) {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace);
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, false) as OdDbFace;
    } else
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdDbFace val) {
    TD_DbPINVOKE.OdDbFacePtrArray_setitem(swigCPtr, index, OdDbFace.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values crosses by native handle, and the append happens on the native side.
  /// </summary>
  public void AddRange(OdDbFacePtrArray values) {
    TD_DbPINVOKE.OdDbFacePtrArray_AddRange(swigCPtr, OdDbFacePtrArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbFacePtrArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbFacePtrArray_GetRange(swigCPtr, index, count);
    // The range wrapper owns its native array, like Repeat below, and is not registered with a
    // transaction. A zero pointer yields null.
    OdDbFacePtrArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbFacePtrArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdDbFace x) {
    TD_DbPINVOKE.OdDbFacePtrArray_Insert(swigCPtr, index, OdDbFace.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdDbFacePtrArray values) {
    TD_DbPINVOKE.OdDbFacePtrArray_InsertRange(swigCPtr, index, OdDbFacePtrArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.OdDbFacePtrArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdDbFacePtrArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and ownership-bearing like GetRange; count is forwarded to native code without a check
  /// here.
  /// </summary>
  public static OdDbFacePtrArray Repeat(OdDbFace value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbFacePtrArray_Repeat(OdDbFace.getCPtr(value), count);
    OdDbFacePtrArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbFacePtrArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload reverses the whole array and the other reverses count elements
  /// starting at index, both natively.
  /// </summary>
  public void Reverse() {
    TD_DbPINVOKE.OdDbFacePtrArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdDbFacePtrArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements from index with those of values through one native call.
  /// </summary>
  public void SetRange(int index, OdDbFacePtrArray values) {
    TD_DbPINVOKE.OdDbFacePtrArray_SetRange(swigCPtr, index, OdDbFacePtrArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The search is done natively with the value's handle; IndexOf, LastIndexOf and Remove below
  /// search the same way, and Remove returns the native result.
  /// </summary>
  public bool Contains(OdDbFace value) {
    bool ret = TD_DbPINVOKE.OdDbFacePtrArray_Contains(swigCPtr, OdDbFace.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDbFace value) {
    int ret = TD_DbPINVOKE.OdDbFacePtrArray_IndexOf(swigCPtr, OdDbFace.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDbFace value) {
    int ret = TD_DbPINVOKE.OdDbFacePtrArray_LastIndexOf(swigCPtr, OdDbFace.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdDbFace value) {
    bool ret = TD_DbPINVOKE.OdDbFacePtrArray_Remove(swigCPtr, OdDbFace.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
