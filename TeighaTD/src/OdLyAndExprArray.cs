/*
 * Wraps a native array of OdLyAndExpr values as a .NET IList, with most operations forwarded
 * through TD_DbPINVOKE calls on the stored native handle. After each native call, an exception
 * left pending by the native side is rethrown as a managed one. Whether this wrapper frees the
 * native array depends on how it was built: the public constructors hand ownership to the active
 * memory transaction if there is one, and otherwise keep it themselves. Dispose or the finalizer
 * releases the native array only when the wrapper owns it. The nested enumerator records the
 * element count when it is created and stops once that count changes.
 */
namespace Teigha.TD {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class OdLyAndExprArray : IDisposable, IEnumerable
    , IList<OdLyAndExpr>
{
  private object locker = new object();
  /// <summary>
  /// Handle to the native array; it is set to a zero handle once the wrapper has been disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array; false when something else, such as a memory
  /// transaction, is responsible for it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <exclude/> 
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdLyAndExprArray(IntPtr cPtr, bool cMemoryOwn) {
    // Wraps an existing native pointer without checking it; cMemoryOwn decides whether this
    // instance will free it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/> 
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdLyAndExprArray obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdLyAndExprArray() {
    // Runs only when Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  /// <exclude/> 
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle below makes later calls do nothing, so disposing twice never deletes
      // the native array twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can treat the pointer as
          // owned again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdLyAndExprArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the default constructor with false, so ownership follows the active transaction, and
  /// then appends the elements one by one; an element that is not an OdLyAndExpr makes the foreach
  /// cast throw.
  /// </summary>
  public OdLyAndExprArray(ICollection c) : this(false) {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdLyAndExpr element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The wrapper owns the new native array if bGCMemory_Own is true or no transaction is active.
  /// Otherwise it does not own it, and a second wrapper that does own the same handle is registered
  /// with the transaction, which then controls its lifetime.
  /// </summary>
  public OdLyAndExprArray(bool bGCMemory_Own=false) : this(TD_DbPINVOKE.new_OdLyAndExprArray__SWIG_0(), bGCMemory_Own || (Core.MemoryManager.GetMemoryManager().GetCurrentTransaction()==null)) {
      Core.MemoryTransaction trans = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && (trans != null))trans.AddObject(new OdLyAndExprArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from other; a null other is passed to the native side as a zero
  /// handle.
  /// </summary>
  public OdLyAndExprArray(OdLyAndExprArray other, bool bGCMemory_Own=false) : this(TD_DbPINVOKE.new_OdLyAndExprArray__SWIG_1(OdLyAndExprArray.getCPtr(other)), bGCMemory_Own || (Core.MemoryManager.GetMemoryManager().GetCurrentTransaction()==null)) {
      Core.MemoryTransaction trans = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && (trans != null))trans.AddObject(new OdLyAndExprArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed to the native constructor as given; ownership is settled the same way as in
  /// the default constructor.
  /// </summary>
  public OdLyAndExprArray(int capacity, bool bGCMemory_Own=false) : this(TD_DbPINVOKE.new_OdLyAndExprArray__SWIG_2(capacity), bGCMemory_Own || (Core.MemoryManager.GetMemoryManager().GetCurrentTransaction()==null)) {
      Core.MemoryTransaction trans = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && (trans != null))trans.AddObject(new OdLyAndExprArray(swigCPtr.Handle, true));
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
    /// Reads go through getitem and writes through setitem; the wrappers returned do not own native
    /// memory, and a zero native pointer comes back as null.
    /// </summary>
    public OdLyAndExpr this[int index] {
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
            // The comparison is between an int and a uint, so both are widened to long and any
            // negative value throws; with 5 elements, 3 throws while 10 reserves room for 10.
            if (value < size())
            throw new ArgumentOutOfRangeException("Capacity");
            reserve((uint)(value));
        }
    }
    
    public int Count {
        get {
            // The native size is unsigned and is cast to int here.
            return (int)size();
        }
    }
    
    public bool IsSynchronized {
        get {
            return false;
        }
    }
public void CopyTo(OdLyAndExpr[] array)
{
    CopyTo(0, array, 0, this.Count);
}

public void CopyTo(OdLyAndExpr[] array, int arrayIndex)
{
    CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// All arguments are checked before anything is copied, so a failure leaves array unchanged. With
/// Count 4, index 2 and count 3 gives 5 &gt; 4 and throws. Elements are fetched with getitemcopy,
/// not the indexer's getitem.
/// </summary>
public void CopyTo(int index, OdLyAndExpr[] array, int arrayIndex, int count)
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
    for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
}

    System.Collections.Generic.IEnumerator<OdLyAndExpr> System.Collections.Generic.IEnumerable<OdLyAndExpr>.GetEnumerator() {
        return new OdLyAndExprArrayEnumerator(this);
    }
    
    IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new OdLyAndExprArrayEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type; the two explicit interface versions above return the
  /// same object through their interfaces.
  /// </summary>
  public OdLyAndExprArrayEnumerator GetEnumerator() {
    return new OdLyAndExprArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdLyAndExprArrayEnumerator : System.Collections.IEnumerator
  , System.Collections.Generic.IEnumerator<OdLyAndExpr>
  {
    private OdLyAndExprArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Element count recorded when the enumerator is created; a later mismatch with the live count
    /// means the collection changed size.
    /// </summary>
    private int currentSize;

    public OdLyAndExprArrayEnumerator(OdLyAndExprArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OdLyAndExpr Current {
        get {
            if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
            // Reached after MoveNext has stepped past the end: a false MoveNext does not move
            // currentIndex, but it sets currentObject to null, which the next check also catches.
            if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
            // currentObject is null after a failed MoveNext, and also when the indexer returned
            // null for a zero native pointer, so both cases report a modified collection.
            if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
      return (OdLyAndExpr)currentObject;
    }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
        get {
            return Current;
    }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Stepping forward needs a next element to exist and the live count to still equal the
      // recorded one; with 3 recorded and 4 now, this returns false even at index 0.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per step and cached, so Current does not call into native
        // code again.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is reset before the size check, so the enumerator is back at its start even
      // when Reset then throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    TD_DbPINVOKE.OdLyAndExprArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

    public void Add(OdLyAndExpr x) {
        TD_DbPINVOKE.OdLyAndExprArray_Add(swigCPtr, OdLyAndExpr.getCPtr(x));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

  private uint size() {
    uint ret = TD_DbPINVOKE.OdLyAndExprArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdLyAndExprArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.OdLyAndExprArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Capacity, this public method takes an unsigned length and passes it to the native side
  /// with no managed range check.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdLyAndExprArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdLyAndExpr getitemcopy(int index) {
    IntPtr cPtr = TD_DbPINVOKE.OdLyAndExprArray_getitemcopy(swigCPtr, index);
    // A zero native pointer becomes null; any other pointer is wrapped without ownership.
    OdLyAndExpr ret = (cPtr == IntPtr.Zero) ? null : new OdLyAndExpr(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdLyAndExpr getitem(int index) {
    IntPtr cPtr = TD_DbPINVOKE.OdLyAndExprArray_getitem(swigCPtr, index);
    OdLyAndExpr ret = (cPtr == IntPtr.Zero) ? null : new OdLyAndExpr(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdLyAndExpr val) {
    TD_DbPINVOKE.OdLyAndExprArray_setitem(swigCPtr, index, OdLyAndExpr.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdLyAndExprArray values) {
    TD_DbPINVOKE.OdLyAndExprArray_AddRange(swigCPtr, OdLyAndExprArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdLyAndExprArray GetRange(int index, int count) {
    // A zero native pointer yields null; index and count are checked only on the native side.
    IntPtr cPtr = TD_DbPINVOKE.OdLyAndExprArray_GetRange(swigCPtr, index, count);
    // The result owns its native memory and is not registered with any transaction, so
    // disposing it frees that memory.
    OdLyAndExprArray ret = (cPtr == IntPtr.Zero) ? null : new OdLyAndExprArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Insert(int index, OdLyAndExpr x) {
    TD_DbPINVOKE.OdLyAndExprArray_Insert(swigCPtr, index, OdLyAndExpr.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdLyAndExprArray values) {
    TD_DbPINVOKE.OdLyAndExprArray_InsertRange(swigCPtr, index, OdLyAndExprArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void RemoveAt(int index) {
    TD_DbPINVOKE.OdLyAndExprArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdLyAndExprArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdLyAndExprArray Repeat(OdLyAndExpr value, int count) {
    // This is static: the native call builds a new array from value and count, with no existing
    // instance involved.
    IntPtr cPtr = TD_DbPINVOKE.OdLyAndExprArray_Repeat(OdLyAndExpr.getCPtr(value), count);
    // Like GetRange, the result owns its native memory and frees it on disposal, whatever
    // transaction is active.
    OdLyAndExprArray ret = (cPtr == IntPtr.Zero) ? null : new OdLyAndExprArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Reverse() {
    TD_DbPINVOKE.OdLyAndExprArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdLyAndExprArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void SetRange(int index, OdLyAndExprArray values) {
    TD_DbPINVOKE.OdLyAndExprArray_SetRange(swigCPtr, index, OdLyAndExprArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdLyAndExpr value) {
    bool ret = TD_DbPINVOKE.OdLyAndExprArray_Contains(swigCPtr, OdLyAndExpr.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdLyAndExpr value) {
    // The position comes straight from the native call; the value it returns when nothing matches
    // is set on the native side.
    int ret = TD_DbPINVOKE.OdLyAndExprArray_IndexOf(swigCPtr, OdLyAndExpr.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdLyAndExpr value) {
    int ret = TD_DbPINVOKE.OdLyAndExprArray_LastIndexOf(swigCPtr, OdLyAndExpr.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdLyAndExpr value) {
    // The bool returned reports the native result; nothing is checked on the managed side.
    bool ret = TD_DbPINVOKE.OdLyAndExprArray_Remove(swigCPtr, OdLyAndExpr.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
