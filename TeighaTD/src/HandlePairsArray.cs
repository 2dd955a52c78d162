/*
 * Wraps a native array of HandlePair values behind the .NET IList<HandlePair> interface, keeping
 * the native pointer in swigCPtr and forwarding each list operation to a TD_DbPINVOKE entry point.
 * After each native call the pending-exception slot in TD_DbPINVOKE is checked and its exception
 * rethrown, so native errors appear as managed exceptions right after the call that raised them.
 * Whether this wrapper frees the native array depends on swigCMemOwn, which the public
 * constructors set from bGCMemory_Own and the current MemoryTransaction. Enumeration goes through
 * the nested enumerator, which reads elements through the indexer and stops once the element count
 * changes.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class HandlePairsArray : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<HandlePair>
 {
  /// <summary>
  /// Native array pointer; Dispose sets it to zero, after which getCPtr hands out a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array; it is cleared before the delete so a second
  /// Dispose or the finalizer does not delete it again.
  /// </summary>
  protected bool swigCMemOwn;
private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HandlePairsArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HandlePairsArray obj) {
    // A null wrapper maps to a zero handle, so native calls taking an array receive IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HandlePairsArray() {
    // Runs only when Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or never wrapping anything, so repeat calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_HandlePairsArray(swigCPtr);
        }
        // The handle is cleared for non-owning wrappers too, so the object reads as disposed
        // either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Starts from an empty array made by the default constructor, so ownership follows the current
    /// transaction; each element must be a HandlePair or the foreach cast throws
    /// InvalidCastException.
    /// </summary>
    public HandlePairsArray(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (HandlePair element in c) {
        this.Add(element);
      }
    }

  /// <summary>
  /// This wrapper owns the array when bGCMemory_Own is true or no MemoryTransaction is active.
  /// Otherwise it does not own it, and a second wrapper over the same pointer, created as owner, is
  /// handed to the transaction through AddObject; this wrapper's Dispose then leaves the native
  /// array alone.
  /// </summary>
  public HandlePairsArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_HandlePairsArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null) tr.AddObject(new HandlePairsArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds the new array from other; a null other passes a zero handle. Ownership
  /// follows the same rule as the default constructor.
  /// </summary>
  public HandlePairsArray(HandlePairsArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_HandlePairsArray__SWIG_1(HandlePairsArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null) tr.AddObject(new HandlePairsArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reserves native storage for capacity elements up front; ownership as in the default
  /// constructor.
  /// </summary>
  public HandlePairsArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_HandlePairsArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && tr != null) tr.AddObject(new HandlePairsArray(swigCPtr.Handle, true));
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
    /// The getter returns a non-owning wrapper over the native element, unlike CopyTo, which
    /// fetches each element as an owning wrapper.
    /// </summary>
    public HandlePair this[int index]  {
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
      // Shrinking below the element count is rejected: with 5 elements, setting 3 throws
      // ArgumentOutOfRangeException, while setting 10 reserves room for 10.
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native size is unsigned and is cast to int.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(HandlePair[] array)
    {
      // Copies every element, starting at array[0].
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(HandlePair[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before anything is copied, so a rejected call leaves array untouched.
    /// Example: with Count 4, index 1 and count 3 pass (1+3=4), while index 1 and count 4 throw
    /// ArgumentException.
    /// </summary>
    public void CopyTo(int index, HandlePair[] array, int arrayIndex, int count)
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
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++) 
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<HandlePair> System.Collections.Generic.IEnumerable<HandlePair>.GetEnumerator() {
      return new HandlePairsArrayEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new HandlePairsArrayEnumerator(this);
    }

    /// <summary>
    /// This typed overload is what foreach binds to on a HandlePairsArray variable; the two
    /// interface versions return the same enumerator type.
    /// </summary>
    public HandlePairsArrayEnumerator GetEnumerator() {
      return new HandlePairsArrayEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class HandlePairsArrayEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<HandlePair>
    {
      private HandlePairsArray collectionRef;
      /// <summary>
      /// Starts at -1, meaning MoveNext has not yet been called.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element fetched by the last successful MoveNext; null before the first call and
      /// after a failed one.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Snapshot of Count taken at creation; MoveNext and Reset compare against it to detect adds
      /// and removes.
      /// </summary>
      private int currentSize;

      public HandlePairsArrayEnumerator(HandlePairsArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public HandlePair Current {
        get {
          // Checks run in order: not started, past the end, then no current element. Once MoveNext
          // has returned false, currentObject is null, so Current throws.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (HandlePair)currentObject;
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
        // Example: with 3 elements, calls return true for indexes 0, 1 and 2 and false on the
        // fourth; if Count becomes 4 midway, the next call returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Read through the indexer, so the stored element is a non-owning wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // Rewinds first, then throws if the size changed since the enumerator was created.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only rewinds the enumerator; the array is untouched.
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// The private helpers size, capacity and reserve back the Count and Capacity properties.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.HandlePairsArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.HandlePairsArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.HandlePairsArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    TD_DbPINVOKE.HandlePairsArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(HandlePair x) {
    // A null x is passed to native code as IntPtr.Zero.
    TD_DbPINVOKE.HandlePairsArray_Add(swigCPtr, HandlePair.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the element count through native code, unlike the Capacity setter, which only calls
  /// reserve.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.HandlePairsArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandlePair getitemcopy(int index) {
    // The wrapper owns what the native call returns, so disposing it deletes that object.
    HandlePair ret = new HandlePair(TD_DbPINVOKE.HandlePairsArray_getitemcopy(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandlePair getitem(int index) {
    // The wrapper does not own the element, so disposing it leaves the native element in place.
    HandlePair ret = new HandlePair(TD_DbPINVOKE.HandlePairsArray_getitem(swigCPtr, index), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, HandlePair val) {
    TD_DbPINVOKE.HandlePairsArray_setitem(swigCPtr, index, HandlePair.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(HandlePairsArray values) {
    TD_DbPINVOKE.HandlePairsArray_AddRange(swigCPtr, HandlePairsArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new array that owns its storage, or null if native code returns a zero pointer;
  /// unlike the public constructors it is never registered with a MemoryTransaction.
  /// </summary>
  public HandlePairsArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.HandlePairsArray_GetRange(swigCPtr, index, count);
    // The wrapper is built before the pending-exception check, which can still throw afterwards.
    HandlePairsArray ret = (cPtr == IntPtr.Zero) ? null : new HandlePairsArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, HandlePair x) {
    TD_DbPINVOKE.HandlePairsArray_Insert(swigCPtr, index, HandlePair.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and values go straight to native code; no managed bounds check happens here.
  /// </summary>
  public void InsertRange(int index, HandlePairsArray values) {
    TD_DbPINVOKE.HandlePairsArray_InsertRange(swigCPtr, index, HandlePairsArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.HandlePairsArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.HandlePairsArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership as GetRange: the result owns its storage and is null when native code returns a
  /// zero pointer.
  /// </summary>
  public static HandlePairsArray Repeat(HandlePair value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.HandlePairsArray_Repeat(HandlePair.getCPtr(value), count);
    HandlePairsArray ret = (cPtr == IntPtr.Zero) ? null : new HandlePairsArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.HandlePairsArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // index and count are not checked here; any native error comes back through the
    // pending-exception check.
    TD_DbPINVOKE.HandlePairsArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, HandlePairsArray values) {
    // index and values pass to native code without a managed check.
    TD_DbPINVOKE.HandlePairsArray_SetRange(swigCPtr, index, HandlePairsArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(HandlePair value) {
    bool ret = TD_DbPINVOKE.HandlePairsArray_Contains(swigCPtr, HandlePair.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(HandlePair value) {
    // The index comes straight from native code with no managed adjustment.
    int ret = TD_DbPINVOKE.HandlePairsArray_IndexOf(swigCPtr, HandlePair.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(HandlePair value) {
    int ret = TD_DbPINVOKE.HandlePairsArray_LastIndexOf(swigCPtr, HandlePair.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(HandlePair value) {
    // The result comes from native code; its value is returned unchanged.
    bool ret = TD_DbPINVOKE.HandlePairsArray_Remove(swigCPtr, HandlePair.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
