/*
 * Wraps a native array of OdDbObjectReactor pointers as a .NET IList, forwarding every operation
 * through TD_DbPINVOKE and rethrowing any pending native exception after each call. The wrapper
 * holds only a HandleRef and an ownership flag; whoever owns the native array frees it, either
 * this object or a MemoryTransaction that was active when it was built. Elements read back are
 * wrapped by Helpers.odrxCreateObjectInternalUniversal, and ownership of that wrapper is split the
 * same way. The nested enumerator reads through the indexer and stops once Count differs from the
 * value it saw at creation.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdDbObjectReactorArray : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<OdDbObjectReactor>
{
  /// <summary>
  /// Walks the list by index through the indexer and caches each element as currentObject.
  /// </summary>
  public class OdDbObjectReactorArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<OdDbObjectReactor> {
      OdDbObjectReactorArray collectionRef;
      int currentIndex;
      object currentObject;
      /// <summary>
      /// Count taken when the enumerator is created. MoveNext and Reset compare against it to
      /// detect a list that grew or shrank.
      /// </summary>
      int currentSize;

      public OdDbObjectReactorArrayEnumerator(OdDbObjectReactorArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe version
      public OdDbObjectReactor Current {  
        // Checks run in order: not yet started, past the end, then no cached element. After
        // MoveNext returns false the index stays on the last element and currentObject is null, so
        // the third check is the one that throws.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (OdDbObjectReactor)currentObject;
        }
      }

      // Type-unsafe version
      System.Object System.Collections.IEnumerator.Current {
        get { return Current; }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // With 3 elements and currentSize 3, successive calls move to indices 0, 1 and 2, and the
        // fourth fails because 3 < 3 is false. If an Add made Count 4 in the meantime, size ==
        // currentSize fails at once.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        else
          currentObject = null;
        return moveOkay;
      }

      /// <summary>
      /// The position is rewound before the size check, so a modified list still leaves the
      /// enumerator reset when the exception is thrown.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize)
          throw new System.InvalidOperationException("Collection modified.");
      }

      /// <summary>
      /// Only clears the position. The list and its native array are left untouched.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
  }
  /// <summary>
  /// Handle to the native array. It is set to zero once disposed, which makes any later Dispose a
  /// no-op.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. It is cleared before the delete so the delete
  /// cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();
  
  /// <summary>
  /// Wraps an existing native pointer without copying it. cMemoryOwn decides whether this wrapper
  /// deletes the array when disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectReactorArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for a null argument, so callers such as AddRange can pass null straight
  /// through to the native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbObjectReactorArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It passes false, but Dispose(bool) does the same work either way.
  /// </summary>
  ~OdDbObjectReactorArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so a finalizer and an explicit Dispose cannot both delete the native
  /// array.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectReactorArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Delegates to the parameterless constructor, so ownership follows the same transaction rule.
  /// foreach casts each element, so an item that is not an OdDbObjectReactor throws
  /// InvalidCastException partway through, after the earlier items were already added.
  /// </summary>
  public OdDbObjectReactorArray(global::System.Collections.ICollection c) : this(false) {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (OdDbObjectReactor element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// This object owns the array only when bGCMemory_Own is true or no transaction is active. For
  /// example, with a transaction open and the default false, this wrapper does not own the array; a
  /// second, owning wrapper over the same pointer is handed to the transaction, which then controls
  /// its lifetime.
  /// </summary>
  public OdDbObjectReactorArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectReactorArray__SWIG_0()
			 , bGCMemory_Own || MemoryManager.GetMemoryManager().GetCurrentTransaction() == null
			                           ) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null)
      mt.AddObject(new OdDbObjectReactorArray(swigCPtr.Handle, true));
  // The native constructor's exception is checked only after the transaction registration, so a
  // failure can leave a registered wrapper behind.
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from other's handle, applying the same ownership and transaction
  /// rule as the parameterless constructor. A null other passes a zero handle.
  /// </summary>
  public OdDbObjectReactorArray(OdDbObjectReactorArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectReactorArray__SWIG_1(OdDbObjectReactorArray.getCPtr(other)), 
			 bGCMemory_Own || MemoryManager.GetMemoryManager().GetCurrentTransaction() == null
			                                               ) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null)
      mt.AddObject(new OdDbObjectReactorArray(swigCPtr.Handle, true));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as the parameterless constructor. capacity is passed unchecked to the
  /// native side.
  /// </summary>
  public OdDbObjectReactorArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectReactorArray__SWIG_2(capacity)
			 , bGCMemory_Own || MemoryManager.GetMemoryManager().GetCurrentTransaction() == null
			                           ) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && mt != null)
      mt.AddObject(new OdDbObjectReactorArray(swigCPtr.Handle, true));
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

  public OdDbObjectReactor this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reads and reserves through the native array. Setting it never shrinks the element count.
  /// </summary>
  public int Capacity {
    get { return (int)capacity(); }
    set {
      // For example, with Count 5, setting 3 throws, while setting 10 reserves room for 10. A
      // negative value is caught here too, since it is less than any size, before the cast to uint
      // could wrap it.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  public void CopyTo(OdDbObjectReactor[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OdDbObjectReactor[] array, int arrayIndex)
  {
		CopyTo(0, array, arrayIndex, this.Count);
  }

	/// <summary>
	/// Copies count elements starting at index into array at arrayIndex, one native read per
	/// element via getitemcopy.
	/// </summary>
	public void CopyTo(int index, OdDbObjectReactor[] array, int arrayIndex, int count)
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
    // For example, with Count 4, index 2 and count 3 gives 5 > 4, so it throws before anything is
    // copied. On success the copy is all-or-nothing with respect to bounds.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<OdDbObjectReactor> System.Collections.Generic.IEnumerable<OdDbObjectReactor>.GetEnumerator() {
      return new OdDbObjectReactorArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new OdDbObjectReactorArrayEnumerator(this);
  }

  /// <summary>
  /// Public typed overload, so foreach binds to it without boxing through the interfaces. All three
  /// GetEnumerator methods return the same enumerator type.
  /// </summary>
  public OdDbObjectReactorArrayEnumerator GetEnumerator() {
    return new OdDbObjectReactorArrayEnumerator(this);
  }

	public void Clear() {
    TD_DbPINVOKE.OdDbObjectReactorArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's handle, so a null x becomes a zero handle on the native side.
  /// </summary>
  public void Add(OdDbObjectReactor x) {
    TD_DbPINVOKE.OdDbObjectReactorArray_Add(swigCPtr, OdDbObjectReactor.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = TD_DbPINVOKE.OdDbObjectReactorArray_size(swigCPtr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.OdDbObjectReactorArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.OdDbObjectReactorArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint logicalLength) {
    TD_DbPINVOKE.OdDbObjectReactorArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same wrapping as getitem, but through the native copy entry point. CopyTo uses it.
  /// </summary>
  private OdDbObjectReactor getitemcopy(int index) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectReactorArray_getitemcopy(swigCPtr, index);
    OdDbObjectReactor ret = null;
    // With a transaction active, two wrappers share cPtr: the transaction keeps the owning one and
    // the caller gets a non-owning one. Without a transaction, the returned wrapper owns the
    // pointer itself.
    if (mt != null) {
      mt.AddObject((OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, true));
      ret = (OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, false);
    }
    else {
      ret = (OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter and hence the enumerator. Any index checking is left to the native
  /// call.
  /// </summary>
  private OdDbObjectReactor getitem(int index) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectReactorArray_getitem(swigCPtr, index);
    OdDbObjectReactor ret = null;
    if (mt != null) {
      mt.AddObject((OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, true));
      ret = (OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, false);
    }
    else {
      ret = (OdDbObjectReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectReactor), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer setter. A null val is stored as a zero handle.
  /// </summary>
  private void setitem(int index, OdDbObjectReactor val) {
    TD_DbPINVOKE.OdDbObjectReactorArray_setitem(swigCPtr, index, OdDbObjectReactor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the native contents of values. A null values is passed as a zero handle.
  /// </summary>
  public void AddRange(OdDbObjectReactorArray values) {
    TD_DbPINVOKE.OdDbObjectReactorArray_AddRange(swigCPtr, OdDbObjectReactorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectReactorArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectReactorArray_GetRange(swigCPtr, index, count);
    // The result owns its native array, so disposing it frees that array. A zero pointer
    // yields null.
    OdDbObjectReactorArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectReactorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index range and element handling are decided natively, and any failure surfaces through the
  /// pending-exception check.
  /// </summary>
  public void Insert(int index, OdDbObjectReactor x) {
    TD_DbPINVOKE.OdDbObjectReactorArray_Insert(swigCPtr, index, OdDbObjectReactor.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdDbObjectReactorArray values) {
    TD_DbPINVOKE.OdDbObjectReactorArray_InsertRange(swigCPtr, index, OdDbObjectReactorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.OdDbObjectReactorArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.OdDbObjectReactorArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDbObjectReactorArray Repeat(OdDbObjectReactor value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectReactorArray_Repeat(OdDbObjectReactor.getCPtr(value), count);
    // Like GetRange, the result owns its native array and is not registered with any
    // transaction.
    OdDbObjectReactorArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectReactorArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.OdDbObjectReactorArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.OdDbObjectReactorArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdDbObjectReactorArray values) {
    TD_DbPINVOKE.OdDbObjectReactorArray_SetRange(swigCPtr, index, OdDbObjectReactorArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Membership is decided natively from the value's handle. Contains, IndexOf, LastIndexOf and
  /// Remove all share this lookup.
  /// </summary>
  public bool Contains(OdDbObjectReactor value) {
    bool ret = TD_DbPINVOKE.OdDbObjectReactorArray_Contains(swigCPtr, OdDbObjectReactor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdDbObjectReactor value) {
    int ret = TD_DbPINVOKE.OdDbObjectReactorArray_IndexOf(swigCPtr, OdDbObjectReactor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdDbObjectReactor value) {
    int ret = TD_DbPINVOKE.OdDbObjectReactorArray_LastIndexOf(swigCPtr, OdDbObjectReactor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result directly, as IList.Remove requires: true if an element was removed.
  /// </summary>
  public bool Remove(OdDbObjectReactor value) {
    bool ret = TD_DbPINVOKE.OdDbObjectReactorArray_Remove(swigCPtr, OdDbObjectReactor.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
