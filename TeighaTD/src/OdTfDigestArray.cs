/*
 * Presents a native array of digests as a managed IList. Size, capacity, element access,
 * insertion, removal, search and range operations each forward to one native call followed by the
 * pending-exception check. Element reads through the indexer and the enumerator give non-owning
 * digest wrappers, while CopyTo fills the target with owning ones. The constructors that take
 * bGCMemory_Own decide whether this wrapper or the current memory transaction owns the new native
 * array. The nested enumerator records the count when created, stops once the count changes, and
 * throws on Reset after a change.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class OdTfDigestArray : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<OdTfDigest> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose or the finalizer must delete the native array. Inside a memory transaction
  /// it is false here, and the transaction's own wrapper holds ownership.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTfDigestArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfDigestArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTfDigestArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the cleared flag keep the delete to one call, and a zero handle makes later
    // calls no-ops.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfDigestArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  
  /// <summary>
  /// Chains to the parameterless constructor, so ownership follows the transaction rule with
  /// bGCMemory_Own false. A null c throws only after the empty native array has been created.
  /// foreach casts each element to OdTfDigest, so a collection holding anything else throws
  /// InvalidCastException partway through, leaving the elements added so far in the native array.
  /// </summary>
  public OdTfDigestArray(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdTfDigest element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Ownership is bGCMemory_Own OR no current transaction. With bGCMemory_Own false inside a
  /// transaction, this wrapper gets false and a second wrapper over the same handle, with ownership
  /// true, is handed to the transaction, which then controls when the array is freed. Outside a
  /// transaction, or with bGCMemory_Own true, this wrapper owns the array and nothing is
  /// registered.
  /// </summary>
  public OdTfDigestArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdTfDigestArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdTfDigestArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule. The native array is built from other's native pointer, so a null other
  /// passes a zero pointer.
  /// </summary>
  public OdTfDigestArray(OdTfDigestArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdTfDigestArray__SWIG_1(OdTfDigestArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdTfDigestArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule; capacity goes to the native factory as given.
  /// </summary>
  public OdTfDigestArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdTfDigestArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null)
      tr.AddObject(new OdTfDigestArray(swigCPtr.Handle, true));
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

  public OdTfDigest this[int index]  {
    get {
      // getitem wraps the element without ownership, so disposing the returned digest frees
      // nothing. setitem passes the value's native pointer, which is zero for null.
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
      // value and size() compare as long, so a negative value always throws. With Count 3, setting
      // 2 throws and setting 5 calls reserve(5).
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Casts the native unsigned size to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdTfDigest[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdTfDigest[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, OdTfDigest[] array, int arrayIndex, int count)
  {
    // All arguments are checked before any element is copied, so a failed call leaves array
    // untouched. Example: Count 4, array length 5 and arrayIndex 2 give 2+4=6 > 5, which throws
    // ArgumentException. Each copied slot gets its own owning wrapper from getitemcopy, which the
    // caller should dispose.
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
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }
  
  
  System.Collections.Generic.IEnumerator<OdTfDigest> System.Collections.Generic.IEnumerable<OdTfDigest>.GetEnumerator() {
    return new OdTfDigestArrayEnumerator(this);
  }
    
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdTfDigestArrayEnumerator(this);
  }
  
  /// <summary>
  /// foreach over this type binds to this public method and gets the concrete enumerator. The two
  /// explicit interface versions return the same kind of enumerator.
  /// </summary>
  public OdTfDigestArrayEnumerator GetEnumerator() {
    return new OdTfDigestArrayEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdTfDigestArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<OdTfDigest> {
  
      /// <summary>
      /// currentSize is captured once here and never updated, so any later change in Count ends
      /// enumeration and makes Reset throw.
      /// </summary>
      public OdTfDigestArrayEnumerator(OdTfDigestArray collection) {
        this.collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public OdTfDigest Current {
        get {
          // Values come from the indexer, so each is a non-owning wrapper. A null currentObject
          // after a failed MoveNext is reported as a modified collection.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (OdTfDigest)currentObject;
        }
      }
      // IEnumerator.Current
  
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      // Type-safe IEnumerator.MoveNext
      public bool MoveNext() {
        // Moves only while the next index is below the live size and that size still equals the
        // one captured at creation. Example: with 3 elements, if an Add after the first item makes
        // Count 4, MoveNext returns false, currentIndex stays at 0 and there is no current object.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
            currentIndex++;
            currentObject = collectionRef[currentIndex];
        } else {
            currentObject = null;
        }
        return moveOkay;
      }
      
  
  
      // Type-safe IEnumerator.Reset 
      public void Reset() {
        // Clears the position first, then throws if Count differs from the captured size, so the
        // enumerator cannot be reused after a size change.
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
  
      private OdTfDigestArray collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;
  
}

  public void Clear() {
    TD_DbPINVOKE.OdTfDigestArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdTfDigest x) {
    TD_DbPINVOKE.OdTfDigestArray_Add(swigCPtr, OdTfDigest.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TD_DbPINVOKE.OdTfDigestArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdTfDigestArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only reached through the Capacity setter, which has already rejected values below the current
  /// size.
  /// </summary>
  private void reserve(uint n) {
    TD_DbPINVOKE.OdTfDigestArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Public, unlike reserve, and sets the element count directly. The argument is unsigned, so no
  /// negative length can be passed.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdTfDigestArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdTfDigest getitemcopy(int index) {
    // Unlike getitem, the wrapper made here owns the pointer the native side returns, so disposing
    // it deletes that native digest.
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfDigestArray_getitemcopy(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdTfDigest getitem(int index) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfDigestArray_getitem(swigCPtr, index), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdTfDigest val) {
    TD_DbPINVOKE.OdTfDigestArray_setitem(swigCPtr, index, OdTfDigest.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdTfDigestArray values) {
    // AddRange, InsertRange and SetRange pass the other array's native pointer, which is zero when
    // values is null. Any range checking is left to the native call, and its failures come back
    // through the pending-exception check.
    TD_DbPINVOKE.OdTfDigestArray_AddRange(swigCPtr, OdTfDigestArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns its native array, so disposing it frees that array. A zero
  /// pointer gives null.
  /// </summary>
  public OdTfDigestArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdTfDigestArray_GetRange(swigCPtr, index, count);
    OdTfDigestArray ret = (cPtr == IntPtr.Zero) ? null : new OdTfDigestArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdTfDigest x) {
    TD_DbPINVOKE.OdTfDigestArray_Insert(swigCPtr, index, OdTfDigest.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdTfDigestArray values) {
    TD_DbPINVOKE.OdTfDigestArray_InsertRange(swigCPtr, index, OdTfDigestArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.OdTfDigestArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdTfDigestArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdTfDigestArray Repeat(OdTfDigest value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdTfDigestArray_Repeat(OdTfDigest.getCPtr(value), count);
    // The result owns its native array, like the one from GetRange. A zero pointer gives null.
    OdTfDigestArray ret = (cPtr == IntPtr.Zero) ? null : new OdTfDigestArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.OdTfDigestArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdTfDigestArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdTfDigestArray values) {
    TD_DbPINVOKE.OdTfDigestArray_SetRange(swigCPtr, index, OdTfDigestArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdTfDigest value) {
    // Contains, IndexOf, LastIndexOf and Remove pass only the value's native pointer, so the
    // search is done natively and the managed reference itself is never compared.
    bool ret = TD_DbPINVOKE.OdTfDigestArray_Contains(swigCPtr, OdTfDigest.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdTfDigest value) {
    int ret = TD_DbPINVOKE.OdTfDigestArray_IndexOf(swigCPtr, OdTfDigest.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdTfDigest value) {
    int ret = TD_DbPINVOKE.OdTfDigestArray_LastIndexOf(swigCPtr, OdTfDigest.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdTfDigest value) {
    bool ret = TD_DbPINVOKE.OdTfDigestArray_Remove(swigCPtr, OdTfDigest.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
