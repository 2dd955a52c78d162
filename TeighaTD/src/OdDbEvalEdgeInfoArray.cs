/*
 * Presents a native array of OdDbEvalEdgeInfo as a .NET IList by forwarding each operation to a
 * TD_DbPINVOKE function and rethrowing any exception the native side left pending. The public
 * constructors decide ownership from the current Teigha.Core memory transaction: with none open,
 * or when asked, the wrapper owns the array; otherwise an owning twin wrapper is registered with
 * the transaction. The indexer hands out borrowed element wrappers, while CopyTo hands out owning
 * copies. The nested enumerator snapshots Count and stops once the size changes.
 */
namespace Teigha.TD
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

  public class OdDbEvalEdgeInfoArray : IDisposable, IEnumerable 
    , System.Collections.Generic.IList<OdDbEvalEdgeInfo>
    , System.Collections.Generic.ICollection<OdDbEvalEdgeInfo>
    , System.Collections.Generic.IEnumerable<OdDbEvalEdgeInfo>
    {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbEvalEdgeInfoArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbEvalEdgeInfoArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdDbEvalEdgeInfoArray() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbEvalEdgeInfoArray(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native array is created by this() before c is checked, and each element must be an
    /// OdDbEvalEdgeInfo or the foreach cast throws InvalidCastException.
    /// </summary>
    public OdDbEvalEdgeInfoArray(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (OdDbEvalEdgeInfo element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Ownership rule shared by the three public constructors: the wrapper owns the array when
    /// bGCMemory_Own is true or no transaction is open. Otherwise this wrapper is non-owning and a
    /// second, owning wrapper over the same handle is given to the transaction through AddObject.
    /// For example, bGCMemory_Own false with a transaction open leaves swigCMemOwn false here, and
    /// the native array is deleted only through the transaction's copy.
    /// </summary>
    public OdDbEvalEdgeInfoArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbEvalEdgeInfoArray__SWIG_0(),
            bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
      
      Teigha.Core.MemoryTransaction curTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (bGCMemory_Own == false && curTr != null) {
        curTr.AddObject(new OdDbEvalEdgeInfoArray(swigCPtr.Handle, true));
      }

      // The pending-exception check runs only after any transaction registration, so a failure
      // still leaves the twin wrapper registered.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a native copy of other, then applies the same ownership rule as the parameterless
    /// constructor.
    /// </summary>
    public OdDbEvalEdgeInfoArray(OdDbEvalEdgeInfoArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbEvalEdgeInfoArray__SWIG_1(OdDbEvalEdgeInfoArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
      
      Teigha.Core.MemoryTransaction curTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (bGCMemory_Own == false && curTr != null) {
        curTr.AddObject(new OdDbEvalEdgeInfoArray(swigCPtr.Handle, true));
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native array with room reserved for capacity elements, under the same
    /// ownership rule.
    /// </summary>
    public OdDbEvalEdgeInfoArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbEvalEdgeInfoArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {

      Teigha.Core.MemoryTransaction curTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (bGCMemory_Own == false && curTr != null) {
        curTr.AddObject(new OdDbEvalEdgeInfoArray(swigCPtr.Handle, true));
      }
      
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsFixedSize { get { return false; } }

    public bool IsReadOnly { get { return false; } }

    /// <summary>
    /// The getter returns a non-owning wrapper over the element inside the native array, so
    /// disposing it never deletes that element.
    /// </summary>
    public OdDbEvalEdgeInfo this[int index] { 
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
      // Counts below Count throw before reserve is reached. Because int and uint compare as long,
      // negative values also throw instead of wrapping to a large uint. For example, with Count 5,
      // setting Capacity to 3 throws.
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }

    /// <summary>
    /// The native size is unsigned and is cast to int here.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized { get { return false; } }

    public void CopyTo(OdDbEvalEdgeInfo[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(OdDbEvalEdgeInfo[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied, so a throw leaves array untouched. For
    /// example, with Count 4, index 1 and count 3 pass because 1+3 does not exceed 4, and array
    /// needs at least arrayIndex+3 slots. Each element is fetched through getitemcopy, so the array
    /// receives owning copies that are independent of the native array.
    /// </summary>
    public void CopyTo(int index, OdDbEvalEdgeInfo[] array, int arrayIndex, int count)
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

    
  System.Collections.Generic.IEnumerator<OdDbEvalEdgeInfo> System.Collections.Generic.IEnumerable<OdDbEvalEdgeInfo>.GetEnumerator() {
      return new OdDbEvalEdgeInfoArrayEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new OdDbEvalEdgeInfoArrayEnumerator(this);
    }

    /// <summary>
    /// The typed public overload lets foreach use the concrete enumerator, while the two explicit
    /// interface versions return the same type for interface callers.
    /// </summary>
    public OdDbEvalEdgeInfoArrayEnumerator GetEnumerator() {
      return new OdDbEvalEdgeInfoArrayEnumerator(this);
    }

    public void Clear() {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Clear(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OdDbEvalEdgeInfo x) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Add(swigCPtr, OdDbEvalEdgeInfo.getCPtr(x));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// size and capacity stay private and are exposed through Count and Capacity as int.
    /// </summary>
    private uint size() {
      uint ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_size(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_capacity(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_reserve(swigCPtr, n);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the Capacity setter, resize changes the logical length itself, with no range check on
    /// this side.
    /// </summary>
    public void resize(uint logicalLength) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_resize(swigCPtr, logicalLength);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The true flag makes the returned wrapper own a separate native copy.
    /// </summary>
    private OdDbEvalEdgeInfo getitemcopy(int index) {
      OdDbEvalEdgeInfo ret = new OdDbEvalEdgeInfo(TD_DbPINVOKE.OdDbEvalEdgeInfoArray_getitemcopy(swigCPtr, index), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The false flag means the wrapper only borrows the element stored in the array.
    /// </summary>
    private OdDbEvalEdgeInfo getitem(int index) {
      OdDbEvalEdgeInfo ret = new OdDbEvalEdgeInfo(TD_DbPINVOKE.OdDbEvalEdgeInfoArray_getitem(swigCPtr, index), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, OdDbEvalEdgeInfo val) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_setitem(swigCPtr, index, OdDbEvalEdgeInfo.getCPtr(val));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the handle of values is passed, so its elements are appended on the native side without
    /// being enumerated here.
    /// </summary>
    public void AddRange(OdDbEvalEdgeInfoArray values) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_AddRange(swigCPtr, OdDbEvalEdgeInfoArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbEvalEdgeInfoArray GetRange(int index, int count) {
      IntPtr cPtr = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_GetRange(swigCPtr, index, count);
      // A zero pointer yields null. The result is created with ownership, so its Dispose deletes
      // the native range.
      OdDbEvalEdgeInfoArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbEvalEdgeInfoArray(cPtr, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, OdDbEvalEdgeInfo x) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Insert(swigCPtr, index, OdDbEvalEdgeInfo.getCPtr(x));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, OdDbEvalEdgeInfoArray values) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_InsertRange(swigCPtr, index, OdDbEvalEdgeInfoArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_RemoveAt(swigCPtr, index);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_RemoveRange(swigCPtr, index, count);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdDbEvalEdgeInfoArray Repeat(OdDbEvalEdgeInfo value, int count) {
      IntPtr cPtr = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Repeat(OdDbEvalEdgeInfo.getCPtr(value), count);
      // Like GetRange, the result owns its native array whether or not a transaction is open.
      OdDbEvalEdgeInfoArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbEvalEdgeInfoArray(cPtr, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Reverse__SWIG_0(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Reverse__SWIG_1(swigCPtr, index, count);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, OdDbEvalEdgeInfoArray values) {
      TD_DbPINVOKE.OdDbEvalEdgeInfoArray_SetRange(swigCPtr, index, OdDbEvalEdgeInfoArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(OdDbEvalEdgeInfo value) {
      bool ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Contains(swigCPtr, OdDbEvalEdgeInfo.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(OdDbEvalEdgeInfo value) {
      int ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_IndexOf(swigCPtr, OdDbEvalEdgeInfo.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(OdDbEvalEdgeInfo value) {
      int ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_LastIndexOf(swigCPtr, OdDbEvalEdgeInfo.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(OdDbEvalEdgeInfo value) {
      bool ret = TD_DbPINVOKE.OdDbEvalEdgeInfoArray_Remove(swigCPtr, OdDbEvalEdgeInfo.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class OdDbEvalEdgeInfoArrayEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<OdDbEvalEdgeInfo>
    {
      /// <summary>
      /// currentSize is the Count captured at construction, and MoveNext compares every later Count
      /// against it.
      /// </summary>
      private OdDbEvalEdgeInfoArray collectionRef;
      private int currentIndex;
      /// <summary>
      /// currentObject is null before the first MoveNext and whenever the last MoveNext returned
      /// false.
      /// </summary>
      private object currentObject;
      private int currentSize;

      public OdDbEvalEdgeInfoArrayEnumerator(OdDbEvalEdgeInfoArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public OdDbEvalEdgeInfo Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // Because MoveNext leaves currentIndex on the last element when it fails, reading
          // Current after a normal end reaches this branch.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (OdDbEvalEdgeInfo)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Moving on needs both a next index and an unchanged size. For example, with a snapshot of
        // 3, adding one element makes size 4, so MoveNext returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // The indexer yields a borrowed wrapper, so Current refers to the element inside the
          // native array.
          currentObject = collectionRef[currentIndex];
          return true;
        } else {
          currentObject = null;
          return false;
        }
      }

      /// <summary>
      /// The position is cleared before the size check, so the enumerator is reset even when it
      /// throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only the position is cleared. The collection and its native array are left alone.
      /// </summary>
      public void Dispose()
      {
        currentIndex = -1;
        currentObject = null;
      }
    }
  }
}
