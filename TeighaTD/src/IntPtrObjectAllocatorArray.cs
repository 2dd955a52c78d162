/*
 * Presents a native array of pointer-sized values as a managed IList<IntPtr>, passing nearly every
 * operation through TD_DbPINVOKE to the native object held in swigCPtr. After each native call the
 * wrapper checks SWIGPendingException and rethrows any error the native side recorded, so a
 * failure surfaces as a managed exception at the call that caused it. Ownership decides who
 * deletes the native array: this wrapper when swigCMemOwn is set, or else an active memory
 * transaction that was given a second, owning wrapper at construction. Enumeration reads elements
 * by index through the indexer and stops early if the element count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Teigha.TD {
  public class IntPtrObjectAllocatorArray : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<System.IntPtr>
{
	/// <summary>
	/// Native array pointer. Dispose resets it to zero, so any later native call through this
	/// wrapper receives a zero handle.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must delete the native array. It is cleared before the delete so the
	/// delete runs at most once.
	/// </summary>
	protected bool swigCMemOwn;
    private object locker = new object();

	[EditorBrowsable(EditorBrowsableState.Never)]
	public IntPtrObjectAllocatorArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static HandleRef getCPtr(IntPtrObjectAllocatorArray obj) {
		// A null wrapper maps to a zero handle. Passing null to AddRange, InsertRange or SetRange
		// therefore sends a zero pointer to the native call.
		return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	~IntPtrObjectAllocatorArray() {
		// Finalizer path. It frees the native array only if this wrapper still owns it and Dispose
		// has not already cleared the handle.
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		// The native array has already been released, so the finalizer has nothing left to do.
		global::System.GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing) {
		// Locking on the instance stops two concurrent Dispose calls from deleting the same native
		// array twice.
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					TD_DbPINVOKE.delete_IntPtrObjectAllocatorArray(swigCPtr);
				}
				// Zeroing the handle makes repeated Dispose calls no-ops, including for wrappers
				// that never owned the array.
				swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
		}
	}

  /// <summary>
  /// Builds the array through the parameterless constructor, so ownership follows the current
  /// memory transaction, and then appends elements one at a time. A non-IntPtr element makes the
  /// foreach cast throw InvalidCastException, and elements added before it stay in the array.
  /// </summary>
  public IntPtrObjectAllocatorArray(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (System.IntPtr element in c) {
      this.Add(element);
    }
  }

    /// <summary>
    /// With bGCMemory_Own false and a transaction active, this wrapper does not own the array, and
    /// the transaction receives a second wrapper over the same pointer that does. In every other
    /// case this wrapper owns it. Example: with no transaction and bGCMemory_Own false, the
    /// argument is false || true, so this wrapper owns the array and frees it.
    /// </summary>
    public IntPtrObjectAllocatorArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_IntPtrObjectAllocatorArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && currentTransaction != null) {
            currentTransaction.AddObject(new IntPtrObjectAllocatorArray(swigCPtr.Handle, true));
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies other into a new native array and follows the same ownership rule as the
    /// parameterless constructor. A null other is passed as a zero pointer.
    /// </summary>
    public IntPtrObjectAllocatorArray(IntPtrObjectAllocatorArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_IntPtrObjectAllocatorArray__SWIG_1(IntPtrObjectAllocatorArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && currentTransaction != null) {
            currentTransaction.AddObject(new IntPtrObjectAllocatorArray(swigCPtr.Handle, true));
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reserves room for capacity elements under the same ownership rule. Count still comes from
    /// the native size, not from capacity.
    /// </summary>
    public IntPtrObjectAllocatorArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_IntPtrObjectAllocatorArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && currentTransaction != null) {
            currentTransaction.AddObject(new IntPtrObjectAllocatorArray(swigCPtr.Handle, true));
        }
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

  public System.IntPtr this[int index]  {
    get {
      // Both accessors go straight to the native getitem and setitem. No index range is checked in
      // managed code, so an out-of-range error can only come back through the pending-exception
      // check.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native capacity is unsigned and is cast to int here.
      return (int)capacity();
    }
    set {
      // C# compares int with uint by widening both to long, so a negative value also throws.
      // Example: with Count 5, setting 3 throws, while setting 10 reserves room for 10.
      if (value < size())
	throw new ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(System.IntPtr[] array)
  {
    // Copies the whole array to the start of array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(System.IntPtr[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is validated before any copying starts, so a validation failure leaves array
  /// untouched. Example: with Count 4, index 2 and count 3 give 2+3 = 5 &gt; 4, which throws
  /// ArgumentException.
  /// </summary>
  public void CopyTo(int index, System.IntPtr[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<System.IntPtr> System.Collections.Generic.IEnumerable<System.IntPtr>.GetEnumerator() {
    return new IntPtrObjectAllocatorArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntPtrObjectAllocatorArrayEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, which is what foreach over this
  /// class binds to. The two explicit interface versions build the same enumerator.
  /// </summary>
  public IntPtrObjectAllocatorArrayEnumerator GetEnumerator() {
    return new IntPtrObjectAllocatorArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class IntPtrObjectAllocatorArrayEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<System.IntPtr> {
    private IntPtrObjectAllocatorArray collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed copy of the current element. Null means there is no valid current element: either
    /// MoveNext has not succeeded yet, or the last MoveNext failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Snapshot of Count taken at creation. MoveNext and Reset compare against it to detect
    /// elements being added or removed.
    /// </summary>
    private int currentSize;

    public IntPtrObjectAllocatorArrayEnumerator(IntPtrObjectAllocatorArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.IntPtr Current {
      get {
        // Checks run in this order: not started, past the end, then no cached value, which is the
        // state a failed MoveNext leaves behind.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (System.IntPtr)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving needs both a next index and an unchanged size. Example: with a snapshot of 3, an
      // Add that raises Count to 4 makes the next MoveNext return false instead of reading on.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is read once here and cached, so reading Current makes no native call.
        currentObject = collectionRef[currentIndex];
       } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Index and cache are reset before the size check, so even when this throws, the enumerator
      // is back in its start state.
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
    // Removes all elements natively. Any enumerator still open sees the size change and stops on
    // its next MoveNext.
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(System.IntPtr x) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_Add(swigCPtr, x);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the element count directly, unlike the Capacity setter, which only reserves. It is the
  /// only public member here that takes an unsigned count.
  /// </summary>
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private System.IntPtr getitemcopy(int index) {
    // Reads the element by value and serves CopyTo, while the indexer uses getitem.
    System.IntPtr ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_getitemcopy(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private System.IntPtr getitem(int index) {
    System.IntPtr ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_getitem(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, System.IntPtr val) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_setitem(swigCPtr, index, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IntPtrObjectAllocatorArray values) {
    // Appends in a single native call using the pointer of values. A disposed values wrapper has a
    // zero handle, so it passes a zero pointer.
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_AddRange(swigCPtr, IntPtrObjectAllocatorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtrObjectAllocatorArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.IntPtrObjectAllocatorArray_GetRange(swigCPtr, index, count);
    // The returned wrapper owns its native array, so disposing it deletes that
    // array. A zero pointer yields null.
    IntPtrObjectAllocatorArray ret = (cPtr == IntPtr.Zero) ? null : new IntPtrObjectAllocatorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, System.IntPtr x) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_Insert(swigCPtr, index, x);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntPtrObjectAllocatorArray values) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_InsertRange(swigCPtr, index, IntPtrObjectAllocatorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory whose result always owns its native array. Unlike the constructors, it never
  /// registers the array with a memory transaction.
  /// </summary>
  public static IntPtrObjectAllocatorArray Repeat(System.IntPtr value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.IntPtrObjectAllocatorArray_Repeat(value, count);
    IntPtrObjectAllocatorArray ret = (cPtr == IntPtr.Zero) ? null : new IntPtrObjectAllocatorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntPtrObjectAllocatorArray values) {
    TD_DbPINVOKE.IntPtrObjectAllocatorArray_SetRange(swigCPtr, index, IntPtrObjectAllocatorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(System.IntPtr value) {
    bool ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_Contains(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(System.IntPtr value) {
    int ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_IndexOf(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(System.IntPtr value) {
    int ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_LastIndexOf(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(System.IntPtr value) {
    bool ret = TD_DbPINVOKE.IntPtrObjectAllocatorArray_Remove(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
