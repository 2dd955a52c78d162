/*
 * Exposes a native array of OdCmColor values as a .NET IList, with every operation forwarded
 * through TD_DbPINVOKE to the native array that swigCPtr points to. After each native call the
 * wrapper checks SWIGPendingException and rethrows any exception the native side left pending, so
 * the error surfaces at the call that caused it. The constructors decide whether this wrapper
 * frees the native array itself or hands an owning wrapper to the current MemoryTransaction. The
 * nested enumerator reads elements through the indexer and stops when the element count changes
 * during iteration.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdCmColorArray : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<OdCmColor>
{
  /// <summary>
  /// Handle to the native array; it is zeroed once disposed, so later Dispose calls skip deletion.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdCmColorArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdCmColorArray obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdCmColorArray() {
    // Finalizer path: frees an owned native array if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native array is released, the finalizer has nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the native delete and the handle reset cannot
    // interleave.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdCmColorArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }
    /// <summary>
    /// Starts from an empty array built by the bool constructor with ownership argument false, then
    /// appends each element; an element that is not an OdCmColor makes the foreach cast throw
    /// InvalidCastException.
    /// </summary>
    public OdCmColorArray(System.Collections.ICollection c)
      : this(false)
    {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (OdCmColor a in c)
        this.Add(a);
    }

    /// <summary>
    /// Ownership rule: with bGCMemory_Own true, or with no current MemoryTransaction, this wrapper
    /// owns and later deletes the native array. Otherwise it does not own it, and a second wrapper
    /// over the same pointer, which does own it, is added to the transaction, which then controls
    /// its release.
    /// </summary>
    public OdCmColorArray(bool bGCMemory_Own = false)
      : this(TD_DbPINVOKE.new_OdCmColorArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
      Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && memoryTransaction != null)
        memoryTransaction.AddObject(new OdCmColorArray(this.swigCPtr.Handle, true));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a native copy of other; a null other passes a zero handle to the native call.
    /// Ownership follows the same transaction rule as the parameterless constructor.
    /// </summary>
    public OdCmColorArray(OdCmColorArray other, bool bGCMemory_Own = false)
      : this(TD_DbPINVOKE.new_OdCmColorArray__SWIG_1(OdCmColorArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
      Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && memoryTransaction != null)
        memoryTransaction.AddObject(new OdCmColorArray(this.swigCPtr.Handle, true));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reserves room for capacity elements in a new, empty native array, with the same ownership
    /// rule as above.
    /// </summary>
    public OdCmColorArray(int capacity, bool bGCMemory_Own = false)
      : this(TD_DbPINVOKE.new_OdCmColorArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
      Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && memoryTransaction != null)
        memoryTransaction.AddObject(new OdCmColorArray(this.swigCPtr.Handle, true));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    private object locker = new object();

    /// <summary>
    /// The array can grow and shrink, so the list is neither fixed-size nor read-only.
    /// </summary>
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

    public OdCmColor this[int index]  {
      get {
        // Returns a wrapper that does not own the native element, because getitem passes false;
        // CopyTo uses owning wrappers instead.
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
        // Comparing int with uint is done in long, so a negative value such as -1 is below any
        // size and throws instead of wrapping to a huge uint.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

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

    public void CopyTo(OdCmColor[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(OdCmColor[] array, int arrayIndex)
    {
      // Copies the whole list starting at arrayIndex and throws if fewer than Count slots remain
      // after it.
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, OdCmColor[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      // Example: with Count 4, index 2 and count 3 give 5 > 4 and throw; index 1 and count 3 give
      // 4 and pass.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<OdCmColor> System.Collections.Generic.IEnumerable<OdCmColor>.GetEnumerator() {
      return new OdCmColorArrayEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new OdCmColorArrayEnumerator(this);
    }

    /// <summary>
    /// Lets foreach use the concrete enumerator type directly; both interface versions return the
    /// same type.
    /// </summary>
    public OdCmColorArrayEnumerator GetEnumerator() {
      return new OdCmColorArrayEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class OdCmColorArrayEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<OdCmColor>
    {
      private OdCmColorArray collectionRef;
      /// <summary>
      /// -1 means positioned before the first element.
      /// </summary>
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at construction; MoveNext and Reset compare the current Count against it to
      /// detect size changes.
      /// </summary>
      private int currentSize;

      public OdCmColorArrayEnumerator(OdCmColorArray collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public OdCmColor Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          // currentObject is null after any failed MoveNext, including one caused by a size
          // change, so Current then throws.
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (OdCmColor)currentObject;
        }
      }

      // IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext()
      {
        int size = collectionRef.Count;
        // Example: with 3 elements at index 1, the move to index 2 succeeds; if an element was
        // added so Count is 4 while currentSize is 3, the move fails whatever the index.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay)
        {
          currentIndex++;
          // Goes through the indexer, so Current holds a non-owning element wrapper.
          currentObject = collectionRef[currentIndex];
        }
        else
        {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset()
      {
        // The position is cleared before the size check, so the enumerator is rewound even when
        // Reset throws.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize)
        {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Private unsigned helpers behind Count and Capacity; each native call is followed by the
  /// pending-exception check.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.OdCmColorArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdCmColorArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only by the Capacity setter, after it has rejected values below the current size.
  /// </summary>
  private void reserve(uint n) {
    TD_DbPINVOKE.OdCmColorArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the logical length directly; unlike the Capacity setter, no managed check is made on the
  /// value.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdCmColorArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TD_DbPINVOKE.OdCmColorArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdCmColor x) {
    TD_DbPINVOKE.OdCmColorArray_Add(swigCPtr, OdCmColor.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private OdCmColor getitemcopy(int index) {
    // The new wrapper is given ownership of the returned native object, passing true.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdCmColorArray_getitemcopy(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OdCmColor getitem(int index) {
    // Ownership false: the wrapper refers to native storage it must not free.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdCmColorArray_getitem(swigCPtr, index), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdCmColor val) {
    TD_DbPINVOKE.OdCmColorArray_setitem(swigCPtr, index, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdCmColorArray values) {
    // values is passed by handle; a null values becomes a zero handle through getCPtr.
    TD_DbPINVOKE.OdCmColorArray_AddRange(swigCPtr, OdCmColorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColorArray GetRange(int index, int count) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdCmColorArray_GetRange(swigCPtr, index, count);
    // The result owns its native array, and a zero pointer yields null.
    OdCmColorArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdCmColorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdCmColor x) {
    TD_DbPINVOKE.OdCmColorArray_Insert(swigCPtr, index, OdCmColor.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdCmColorArray values) {
    // As with AddRange, a null values array is passed as a zero handle.
    TD_DbPINVOKE.OdCmColorArray_InsertRange(swigCPtr, index, OdCmColorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.OdCmColorArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdCmColorArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdCmColorArray Repeat(OdCmColor value, int count) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdCmColorArray_Repeat(OdCmColor.getCPtr(value), count);
    // Like GetRange, the result owns its native array and frees it on Dispose.
    OdCmColorArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdCmColorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.OdCmColorArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdCmColorArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdCmColorArray values) {
    // Overwrites elements starting at index with those of values; a null values is passed as a
    // zero handle.
    TD_DbPINVOKE.OdCmColorArray_SetRange(swigCPtr, index, OdCmColorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(OdCmColor value) {
    bool ret = TD_DbPINVOKE.OdCmColorArray_Contains(swigCPtr, OdCmColor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdCmColor value) {
    int ret = TD_DbPINVOKE.OdCmColorArray_IndexOf(swigCPtr, OdCmColor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdCmColor value) {
    int ret = TD_DbPINVOKE.OdCmColorArray_LastIndexOf(swigCPtr, OdCmColor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdCmColor value) {
    bool ret = TD_DbPINVOKE.OdCmColorArray_Remove(swigCPtr, OdCmColor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

} // end namespace Teigha.TD
