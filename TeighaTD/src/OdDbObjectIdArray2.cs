/*
 * Exposes a native array of OdDbObjectId values to .NET as a generic list, forwarding each
 * operation through TD_DbPINVOKE and turning errors recorded by the native side into managed
 * exceptions. The wrapper holds a HandleRef to the native array and a flag that says whether
 * disposing it must delete that array. The constructors set this flag from the caller's choice and
 * from whether a Teigha memory transaction is active. Element reads through the indexer yield
 * non-owning OdDbObjectId wrappers, while CopyTo uses getitemcopy, which yields owning copies. The
 * nested enumerator walks the list by index and stops once Count differs from the Count it saw
 * when it was created.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbObjectIdArray2 : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<OdDbObjectId>
 {
      /// <summary>
      /// Native array handle; Dispose sets it to zero, and any later call passes that zero handle
      /// to the native function.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// When true, Dispose deletes the native array. It is cleared before the delete so that a
      /// second Dispose cannot delete twice.
      /// </summary>
      protected bool swigCMemOwn;
      private readonly object locker = new object();

      /// <summary>
      /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
      /// this wrapper deletes it later.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbObjectIdArray2(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so callers such as AddRange or InsertRange pass a
      /// zero pointer instead of throwing NullReferenceException.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbObjectIdArray2 obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs Dispose(false) when the wrapper was never disposed, which releases the native array
      /// if the wrapper still owns it.
      /// </summary>
      ~OdDbObjectIdArray2() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Locking the instance serializes concurrent calls, and once the handle is zero further
      /// calls do nothing. A non-owning wrapper only forgets its handle.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbObjectIdArray2(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

/// <summary>
/// Starts from an empty array built by the optional-parameter constructor and then adds each
/// element in turn. The foreach casts every element to OdDbObjectId, so a collection holding
/// another type throws InvalidCastException partway through, after the earlier elements were
/// already added.
/// </summary>
public OdDbObjectIdArray2(System.Collections.ICollection c) : this() {
        if (c == null)
          throw new ArgumentNullException("c");
        foreach (OdDbObjectId element in c) {
          this.Add(element);
        }
      }

      /// <summary>
      /// Ownership example: with bGCMemory_Own false and a transaction active, this wrapper does
      /// not own the new array, and a second, owning wrapper over the same pointer is handed to the
      /// transaction through AddObject. With no transaction, or with bGCMemory_Own true, this
      /// wrapper owns the array and nothing is registered.
      /// </summary>
      public OdDbObjectIdArray2(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectIdArray2__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && mt != null) mt.AddObject(new OdDbObjectIdArray2(swigCPtr.Handle, true));
        // An error from the native constructor is stored as pending and only rethrown here, after
        // the transaction registration has already happened.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The native side builds a new array from other's elements, and a null other is passed as a
      /// zero pointer. Ownership and registration follow the same rule as the parameterless
      /// constructor.
      /// </summary>
      public OdDbObjectIdArray2(OdDbObjectIdArray2 other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectIdArray2__SWIG_1(OdDbObjectIdArray2.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && mt != null) mt.AddObject(new OdDbObjectIdArray2(swigCPtr.Handle, true));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Passes capacity to the native constructor; ownership and registration follow the same rule
      /// as above.
      /// </summary>
      public OdDbObjectIdArray2(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_OdDbObjectIdArray2__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && mt != null) mt.AddObject(new OdDbObjectIdArray2(swigCPtr.Handle, true));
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
      /// Both accessors go straight to the native getitem and setitem with no index check on the
      /// managed side. The getter's wrapper does not own its element.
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
        // Values below Count are refused. The int value is compared with the unsigned size as
        // long, so any negative value also throws. For example, with Count 4, a value of 3 throws
        // and a value of 10 reserves 10.
        set {
          if (value < size())
            throw new ArgumentOutOfRangeException("Capacity");
          reserve((uint)value);
        }      
      }

      /// <summary>
      /// Casts the native unsigned size to int.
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

      public void CopyTo(OdDbObjectId[] array)
 {
        CopyTo(0, array, 0, this.Count);
      }

      /// <summary>
      /// Copies every element to array starting at arrayIndex, which needs Count free slots from
      /// there.
      /// </summary>
      public void CopyTo(OdDbObjectId[] array, int arrayIndex)
 {
        CopyTo(0, array, arrayIndex, this.Count);
      }

      
      /// <summary>
      /// Validation example: with Count 5, index 3 and count 3, the sum is 6, which is greater than
      /// 5, so the call throws ArgumentException. With count 2, elements 3 and 4 are copied.
      /// </summary>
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
        if (index+count > this.Count || arrayIndex+count > array.Length)
          throw new ArgumentException("Number of elements to copy is too large.");
        for (int i=0; i<count; i++)
        {
          // getitemcopy returns owning wrappers, unlike the indexer, so each stored element can be
          // disposed on its own.
          array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }
      }

      System.Collections.Generic.IEnumerator<OdDbObjectId> System.Collections.Generic.IEnumerable<OdDbObjectId>.GetEnumerator()
 {
        return new OdDbObjectIdArray2Enumerator(this);
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
 {
        return new OdDbObjectIdArray2Enumerator(this);
      }

      /// <summary>
      /// Being public and typed, this overload is the one foreach binds to. The two interface
      /// versions return the same enumerator type.
      /// </summary>
      public OdDbObjectIdArray2Enumerator GetEnumerator() {
        return new OdDbObjectIdArray2Enumerator(this);
      }


    /// <summary>
    /// Index-based enumerator that snapshots Count at creation and treats any later change of Count
    /// as a modification. Changes that leave Count unchanged go unnoticed.
    /// </summary>
    public class OdDbObjectIdArray2Enumerator : System.Collections.IEnumerator
        , System.Collections.Generic.IEnumerator<OdDbObjectId>
    {
      OdDbObjectIdArray2 collectionRef;
      /// <summary>
      /// -1 until the first successful MoveNext.
      /// </summary>
      int currentIndex;
      /// <summary>
      /// Element read by the last successful MoveNext; null after a failed move, after Reset or
      /// after Dispose.
      /// </summary>
      object currentObject;
      int currentSize;

      public OdDbObjectIdArray2Enumerator(OdDbObjectIdArray2 collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Throws before the first successful MoveNext, and also once a MoveNext has failed, because
      /// currentObject is then null.
      /// </summary>
      public OdDbObjectId Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (OdDbObjectId)currentObject;
        }
      }
      
      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while another element exists and Count still equals the snapshot. Example:
      /// with a snapshot of 3 and currentIndex 2, the test 3 &lt; 3 fails and false is returned.
      /// After an Add, the size differs from the snapshot and false is returned even though
      /// elements remain.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so Current is a non-owning wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset before Count is checked, so even when this throws, the enumerator is
      /// back before the first element.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      
      /// <summary>
      /// Clears only the position and never touches the collection.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

      public void Clear() {
        TD_DbPINVOKE.OdDbObjectIdArray2_Clear(swigCPtr);
        // Every native call in this class is followed by this check, which rethrows on the managed
        // side an error recorded during the call.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Add(OdDbObjectId x) {
        TD_DbPINVOKE.OdDbObjectIdArray2_Add(swigCPtr, OdDbObjectId.getCPtr(x));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// size and capacity return unsigned counts, and Count and Capacity cast them to int.
      /// </summary>
      private uint size() {
        uint ret = TD_DbPINVOKE.OdDbObjectIdArray2_size(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private uint capacity() {
        uint ret = TD_DbPINVOKE.OdDbObjectIdArray2_capacity(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private void reserve(uint n) {
        TD_DbPINVOKE.OdDbObjectIdArray2_reserve(swigCPtr, n);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Public and unsigned: sets the native logical length directly, with no range check on the
      /// managed side.
      /// </summary>
      public void resize(uint logicalLength) {
        TD_DbPINVOKE.OdDbObjectIdArray2_resize(swigCPtr, logicalLength);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Wraps the returned pointer with ownership, so disposing the result deletes the copy.
      /// </summary>
      private OdDbObjectId getitemcopy(int index) {
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObjectIdArray2_getitemcopy(swigCPtr, index), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Wraps the returned pointer without ownership, so disposing the result deletes nothing.
      /// </summary>
      private OdDbObjectId getitem(int index) {
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObjectIdArray2_getitem(swigCPtr, index), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private void setitem(int index, OdDbObjectId val) {
        TD_DbPINVOKE.OdDbObjectIdArray2_setitem(swigCPtr, index, OdDbObjectId.getCPtr(val));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The range and position operations below rely on the native side for index checks. A null
      /// values argument is passed as a zero handle.
      /// </summary>
      public void AddRange(OdDbObjectIdArray2 values) {
        TD_DbPINVOKE.OdDbObjectIdArray2_AddRange(swigCPtr, OdDbObjectIdArray2.getCPtr(values));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public OdDbObjectIdArray2 GetRange(int index, int count) {
        IntPtr cPtr = TD_DbPINVOKE.OdDbObjectIdArray2_GetRange(swigCPtr, index, count);
        // A zero pointer yields null. The returned wrapper owns the native array.
        OdDbObjectIdArray2 ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectIdArray2(cPtr, true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Insert(int index, OdDbObjectId x) {
        TD_DbPINVOKE.OdDbObjectIdArray2_Insert(swigCPtr, index, OdDbObjectId.getCPtr(x));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertRange(int index, OdDbObjectIdArray2 values) {
        TD_DbPINVOKE.OdDbObjectIdArray2_InsertRange(swigCPtr, index, OdDbObjectIdArray2.getCPtr(values));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void RemoveAt(int index) {
        TD_DbPINVOKE.OdDbObjectIdArray2_RemoveAt(swigCPtr, index);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void RemoveRange(int index, int count) {
        TD_DbPINVOKE.OdDbObjectIdArray2_RemoveRange(swigCPtr, index, count);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public static OdDbObjectIdArray2 Repeat(OdDbObjectId value, int count) {
        IntPtr cPtr = TD_DbPINVOKE.OdDbObjectIdArray2_Repeat(OdDbObjectId.getCPtr(value), count);
        // Like GetRange, the result owns its native array. No transaction registration is done
        // here.
        OdDbObjectIdArray2 ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectIdArray2(cPtr, true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Reverse() {
        TD_DbPINVOKE.OdDbObjectIdArray2_Reverse__SWIG_0(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Reverse(int index, int count) {
        TD_DbPINVOKE.OdDbObjectIdArray2_Reverse__SWIG_1(swigCPtr, index, count);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetRange(int index, OdDbObjectIdArray2 values) {
        TD_DbPINVOKE.OdDbObjectIdArray2_SetRange(swigCPtr, index, OdDbObjectIdArray2.getCPtr(values));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Contains, IndexOf, LastIndexOf and Remove pass the value's native pointer, and the
      /// comparison is done natively.
      /// </summary>
      public bool Contains(OdDbObjectId value) {
        bool ret = TD_DbPINVOKE.OdDbObjectIdArray2_Contains(swigCPtr, OdDbObjectId.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int IndexOf(OdDbObjectId value) {
        int ret = TD_DbPINVOKE.OdDbObjectIdArray2_IndexOf(swigCPtr, OdDbObjectId.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int LastIndexOf(OdDbObjectId value) {
        int ret = TD_DbPINVOKE.OdDbObjectIdArray2_LastIndexOf(swigCPtr, OdDbObjectId.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native result, which ICollection&lt;T&gt; callers read as whether an element
      /// was removed.
      /// </summary>
      public bool Remove(OdDbObjectId value) {
        bool ret = TD_DbPINVOKE.OdDbObjectIdArray2_Remove(swigCPtr, OdDbObjectId.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
}
