/*
 * Exposes a native array of OdDbBPTAuditError as an IList so C# code can index, enumerate, copy
 * and edit it. Each member forwards to a TD_DbPINVOKE entry point with swigCPtr and then rethrows
 * any exception the native call left pending. swigCMemOwn decides whether Dispose or the finalizer
 * deletes the native array, and the public constructors set it from the Teigha memory manager's
 * current transaction. The nested enumerator records Count when it is created and stops once Count
 * changes. Indexer reads give wrappers created without ownership, while CopyTo fills arrays with
 * owning copies.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.TD { 

/**
  <summary>
    Helper class to let OdDbBPTAuditErrorArray work like a System.Collections.Generic.List.
  </summary>
*/
public class OdDbBPTAuditErrorArray : IDisposable, IEnumerable, IList<OdDbBPTAuditError> {
        /// <summary>
        /// Address of the native array; Dispose sets it to a zero handle, so any call after
        /// disposal passes IntPtr.Zero to the native side.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native array; Dispose clears it before
        /// deleting, so a second Dispose deletes nothing.
        /// </summary>
        protected bool swigCMemOwn;	
        private object locker = new object();

        /// <summary>
        /// Detects changes only through Count: adding or removing elements ends enumeration, but
        /// replacing an element through the indexer does not.
        /// </summary>
        public class OdDbBPTAuditErrorArrayEnumerator : IEnumerator, IEnumerator<OdDbBPTAuditError> {
	private OdDbBPTAuditErrorArray collectionRef;
	private int currentIndex;
	private object currentObject;
	private int currentSize;

	public OdDbBPTAuditErrorArrayEnumerator(OdDbBPTAuditErrorArray collection) {
		collectionRef = collection;
		currentIndex = -1;
		currentObject = null;
		// Count is recorded once here and compared on every MoveNext and Reset.
		currentSize = collectionRef.Count;
	}

	// Type-safe iterator Current
	public OdDbBPTAuditError Current {
		get {
			// Checks run in this order: not started (index -1), past the recorded size, then no
			// current element.
			if (currentIndex == -1)
				throw new InvalidOperationException("Enumeration not started.");
			if (currentIndex > currentSize - 1)
				throw new InvalidOperationException("Enumeration finished.");
			if (currentObject == null)
				throw new InvalidOperationException("Collection modified.");
			return (OdDbBPTAuditError)currentObject;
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
		// Example with a recorded size of 3: at index 2, 3 < 3 fails and this returns false; if
		// Count became 4 meanwhile, size != currentSize also fails.
		bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
		if (moveOkay) {
			currentIndex++;
			// Goes through the indexer, so the element comes from getitem and is not an owning
			// copy.
			currentObject = collectionRef[currentIndex];
		} else {
			// Clearing the element makes Current throw after any failed move.
			currentObject = null;
		}
		return moveOkay;
	}

	public void Reset() {
		currentIndex = -1;
		currentObject = null;
		// The position is rewound before the check, and the recorded size is not refreshed, so
		// after a count change MoveNext keeps returning false.
		if (collectionRef.Count != currentSize) {
			throw new InvalidOperationException("Collection modified.");
		}
	}

  	/// <summary>
  	/// Only rewinds the enumerator; nothing native is released here.
  	/// </summary>
  	public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	}
}

  /// <summary>
  /// Wraps an existing native pointer; the other constructors, GetRange and Repeat go through it.
  /// cMemoryOwn true makes Dispose delete the array.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBPTAuditErrorArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive IntPtr.Zero instead of a .NET
  /// exception.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBPTAuditErrorArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdDbBPTAuditErrorArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The ownership check, delete and reset run under one lock, so concurrent Dispose calls delete
    // the native array at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbBPTAuditErrorArray(swigCPtr);
      }
      // Reset even when the wrapper does not own the array, so it stops referring to the native
      // memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /**
  <summary>
    Constructor which takes a collection to initialize the array.
  </summary>
  <param name="c">The collection to insert in the array.</param>
  */
  public OdDbBPTAuditErrorArray(ICollection c) : this() {
	if (c == null)
	  throw new ArgumentNullException("c");
	// this() chains to the bool constructor with its default false. Each element must be an
	// OdDbBPTAuditError, or the foreach cast throws InvalidCastException.
	foreach (OdDbBPTAuditError element in c) {
	  this.Add(element);
	}
  }

  /**
	<summary>
		Add current object to the Memory manager cleanup transaction if it alive
		No need to add object if the object is temporal passed to function argument
		Please don't forget to dispose objects in your C# code!
	</summary>
	<param name="bGCMemory_Own">true if C# GC should manage this object.</param>
  */
  public OdDbBPTAuditErrorArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbBPTAuditErrorArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Ownership is decided in the chained call: without bGCMemory_Own and with an active
    // transaction, this wrapper does not own the array, and a second, owning wrapper around the
    // same handle is given to the transaction through AddObject. Example: false with no
    // transaction means this wrapper owns the array and nothing is registered; true means it owns
    // the array whether or not a transaction exists.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null) {
      // don't foget dispose the object
      mt.AddObject(new OdDbBPTAuditErrorArray(this.swigCPtr.Handle, true));
    }

    // Raised after the transaction registration, so the registered wrapper is already recorded
    // when a native error surfaces.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
	<summary>
		Add current object to the Memory manager cleanup transaction if it alive.
		No need to add object if the object is temporal passed to function argument.
		Please don't forget to dispose objects in your C# code!
	</summary>
	<param name="other">Source array</param>
	<param name="bGCMemory_Own">true if C# GC should manage this object.</param>
  */
  public OdDbBPTAuditErrorArray(OdDbBPTAuditErrorArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbBPTAuditErrorArray__SWIG_1(OdDbBPTAuditErrorArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Builds a native copy of other; a null other is passed as a zero handle. Ownership follows
    // the same rule as the parameterless constructor.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null) {
      // don't foget dispose the object
      mt.AddObject(new OdDbBPTAuditErrorArray(this.swigCPtr.Handle, true));
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
	<summary>
		Add current object to the Memory manager cleanup transaction if it alive
		No need to add object if the object is temporal passed to function argument
		Please don't forget to dispose objects in your C# code!
	</summary>
	<param name="bGCMemory_Own">true if C# GC should manage this object.</param>
  */
  public OdDbBPTAuditErrorArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbBPTAuditErrorArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Preallocates native capacity without adding elements; Count stays 0. Ownership follows the
    // same rule as the parameterless constructor.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null) {
      // don't foget dispose the object
      mt.AddObject(new OdDbBPTAuditErrorArray(this.swigCPtr.Handle, true));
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

  public OdDbBPTAuditError this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Both directions go through the private capacity and reserve helpers.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Compared as long because size() is uint, so every negative value throws. Example: with
      // Count 5, setting 3 throws and setting 10 reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(OdDbBPTAuditError[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDbBPTAuditError[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Example with Count 4: index 1 and count 3 reaches 4 and passes, while count 4 reaches 5 and
  /// throws. The destination also needs arrayIndex+count &lt;= array.Length.
  /// </summary>
  public void CopyTo(int index, OdDbBPTAuditError[] array, int arrayIndex, int count)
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
    // Uses getitemcopy, so every copied element is an owning copy independent of this array.
    for (int i=0; i<count; i++)
	  array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  System.Collections.Generic.IEnumerator<OdDbBPTAuditError> System.Collections.Generic.IEnumerable<OdDbBPTAuditError>.GetEnumerator() {
    return new OdDbBPTAuditErrorArrayEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new OdDbBPTAuditErrorArrayEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete type, so foreach binds to it directly; both interface
  /// versions return the same enumerator type.
  /// </summary>
  public OdDbBPTAuditErrorArrayEnumerator GetEnumerator() {
    return new OdDbBPTAuditErrorArrayEnumerator(this);
  }

  public void Clear() {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdDbBPTAuditError x) {
    // Passes only x's native handle; a null x is sent as a zero handle.
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_Add(swigCPtr, OdDbBPTAuditError.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private source for Count and Capacity; every public size query goes through this native call.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   <summary>
    Wrapper for C++ member function resize.
   </summary>
   <param name="logicalLength">logical length in new array</param>
  */
  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership true, unlike getitem; this is the path CopyTo uses.
  /// </summary>
  private OdDbBPTAuditError getitemcopy(int index) {
	OdDbBPTAuditError ret = new OdDbBPTAuditError(TD_DbPINVOKE.OdDbBPTAuditErrorArray_getitemcopy(swigCPtr, index), true);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Created with ownership false; the indexer getter and the enumerator read elements through
  /// here.
  /// </summary>
  private OdDbBPTAuditError getitem(int index) {
	OdDbBPTAuditError ret = new OdDbBPTAuditError(TD_DbPINVOKE.OdDbBPTAuditErrorArray_getitem(swigCPtr, index), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The value is passed by native handle only; the native side does the assignment.
  /// </summary>
  private void setitem(int index, OdDbBPTAuditError val) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_setitem(swigCPtr, index, OdDbBPTAuditError.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(OdDbBPTAuditErrorArray values) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_AddRange(swigCPtr, OdDbBPTAuditErrorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer.
  /// </summary>
  public OdDbBPTAuditErrorArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbBPTAuditErrorArray_GetRange(swigCPtr, index, count);
    // The result wraps a new native array and is created owning, like Repeat below.
    OdDbBPTAuditErrorArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbBPTAuditErrorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdDbBPTAuditError x) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_Insert(swigCPtr, index, OdDbBPTAuditError.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by native handle; a null array is sent as a zero handle, as in AddRange and
  /// SetRange.
  /// </summary>
  public void InsertRange(int index, OdDbBPTAuditErrorArray values) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_InsertRange(swigCPtr, index, OdDbBPTAuditErrorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native array and, unlike the public constructors, is never registered with
  /// a memory transaction; null is returned when the native call yields a zero pointer.
  /// </summary>
  public static OdDbBPTAuditErrorArray Repeat(OdDbBPTAuditError value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbBPTAuditErrorArray_Repeat(OdDbBPTAuditError.getCPtr(value), count);
    OdDbBPTAuditErrorArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbBPTAuditErrorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdDbBPTAuditErrorArray values) {
    TD_DbPINVOKE.OdDbBPTAuditErrorArray_SetRange(swigCPtr, index, OdDbBPTAuditErrorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching is done by the native side, which receives value by handle; the same holds for
  /// IndexOf, LastIndexOf and Remove.
  /// </summary>
  public bool Contains(OdDbBPTAuditError value) {
    bool ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_Contains(swigCPtr, OdDbBPTAuditError.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDbBPTAuditError value) {
    // The returned index comes straight from the native call without translation.
    int ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_IndexOf(swigCPtr, OdDbBPTAuditError.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDbBPTAuditError value) {
    int ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_LastIndexOf(swigCPtr, OdDbBPTAuditError.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdDbBPTAuditError value) {
    bool ret = TD_DbPINVOKE.OdDbBPTAuditErrorArray_Remove(swigCPtr, OdDbBPTAuditError.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
} // namespace Teigha.TD
