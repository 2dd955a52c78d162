/*
 * Presents a native array of OdDbFullSubentPath values as a managed IList<OdDbFullSubentPath>,
 * where each native-backed operation forwards to a TD_DbPINVOKE call on the array's pointer and
 * then checks for a pending native exception. The constructors decide ownership from bGCMemory_Own
 * and the current memory transaction. The indexer returns non-owning element wrappers while CopyTo
 * builds owning copies, and the nested enumerator reads through the indexer while watching for
 * size changes. GetRange and Repeat return new arrays that own their native memory.
 */
namespace Teigha.TD
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	using System.Collections;
	using System.Collections.Generic;
	
	public class OdDbFullSubentPathArray : IDisposable , IList<OdDbFullSubentPath>
	{
		/// <summary>
		/// Native pointer of the array; zeroed on Dispose, after which getCPtr reports a zero
		/// handle.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native array; set by the constructor rules below
		/// and cleared as the delete runs.
		/// </summary>
		protected bool swigCMemOwn;
		private object locker = new object();
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public OdDbFullSubentPathArray(IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDbFullSubentPathArray obj)
		{
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~OdDbFullSubentPathArray()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			lock(this)
			{
				// The flag is cleared before the native delete and the handle zeroed afterwards,
				// so explicit and finalizer calls together release the array at most once.
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						TD_DbPINVOKE.delete_OdDbFullSubentPathArray(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Because this(false) runs first, the native array exists, and is registered under a
		/// transaction, before the null check can throw. The foreach casts each item, so a
		/// non-OdDbFullSubentPath element throws InvalidCastException part-way, after earlier items
		/// were added.
		/// </summary>
		public OdDbFullSubentPathArray(ICollection c)
            : this(false)
        {
			if (c == null)
				throw new ArgumentNullException("c");
			foreach (OdDbFullSubentPath l in c)
				Add(l);
		}

		/// <summary>
		/// The wrapper owns the array when bGCMemory_Own is true or no transaction is current.
		/// Example: bGCMemory_Own false with a transaction gives cMemoryOwn false, and the body
		/// registers a second, owning wrapper over the same handle with the transaction, which then
		/// controls release; with no transaction the returned wrapper owns it; with bGCMemory_Own
		/// true the transaction never sees it.
		/// </summary>
		public OdDbFullSubentPathArray(bool bGCMemory_Own = false)
			: this(TD_DbPINVOKE.new_OdDbFullSubentPathArray__SWIG_0(), (bGCMemory_Own) || (Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
		{
		    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if(!bGCMemory_Own && mt != null)
                mt.AddObject(new OdDbFullSubentPathArray(swigCPtr.Handle, true));
			if (TD_DbPINVOKE.SWIGPendingException.Pending)
                throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// Copies other through its native pointer under the same ownership rules; a null other is
		/// passed as a zero pointer.
		/// </summary>
		public OdDbFullSubentPathArray(OdDbFullSubentPathArray other, bool bGCMemory_Own = false)
			: this(TD_DbPINVOKE.new_OdDbFullSubentPathArray__SWIG_1(OdDbFullSubentPathArray.getCPtr(other)), (bGCMemory_Own) || (Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
		{
		    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if(!bGCMemory_Own && mt != null)
                mt.AddObject(new OdDbFullSubentPathArray(swigCPtr.Handle, true));
			if (TD_DbPINVOKE.SWIGPendingException.Pending)
                throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// Same ownership rules; capacity goes to the native constructor as given.
		/// </summary>
		public OdDbFullSubentPathArray(int capacity, bool bGCMemory_Own = false)
			: this(TD_DbPINVOKE.new_OdDbFullSubentPathArray__SWIG_2(capacity), (bGCMemory_Own) || (Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null))
		{
		    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if(!bGCMemory_Own && mt != null)
                mt.AddObject(new OdDbFullSubentPathArray(swigCPtr.Handle, true));
			if (TD_DbPINVOKE.SWIGPendingException.Pending)
                throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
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
    /// The getter returns a non-owning wrapper over the pointer that native getitem returns; the
    /// setter passes value's native pointer to setitem.
    /// </summary>
    public OdDbFullSubentPath this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Values below Count throw, negatives included, because the int and uint operands are compared
    /// as long. Example: with Count 5, setting 3 throws and setting 10 calls reserve(10).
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
    /// Copies all Count elements into array starting at its index 0.
    /// </summary>
    public void CopyTo(OdDbFullSubentPath[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(OdDbFullSubentPath[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Elements come from getitemcopy, so array receives owning wrappers rather than the non-owning
    /// ones the indexer returns.
    /// </summary>
    public void CopyTo(int index, OdDbFullSubentPath[] array, int arrayIndex, int count)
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
      // Both bounds are checked before anything is copied. Example: Count 4, index 2, count 3
      // gives 5 > 4 and throws, so no partial copy occurs.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<OdDbFullSubentPath> IEnumerable<OdDbFullSubentPath>.GetEnumerator() {
      return new OdDbFullSubentPathArrayEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new OdDbFullSubentPathArrayEnumerator(this);
    }

    /// <summary>
    /// This public method is what foreach binds to, giving it the concrete enumerator type; the two
    /// interface versions return the same kind of object.
    /// </summary>
    public OdDbFullSubentPathArrayEnumerator GetEnumerator() {
      return new OdDbFullSubentPathArrayEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public class OdDbFullSubentPathArrayEnumerator : IEnumerator<OdDbFullSubentPath>, IEnumerator, IDisposable 
    {
      private OdDbFullSubentPathArray collectionRef;
      private int currentIndex;
      /// <summary>
      /// Element at currentIndex; null before the first move, after a failed move and after Reset
      /// or Dispose, and Current treats null as modification.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at creation; MoveNext stops and Reset throws once the live Count differs
      /// from it.
      /// </summary>
      private int currentSize;

      public OdDbFullSubentPathArrayEnumerator(OdDbFullSubentPathArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }
      public OdDbFullSubentPath Current {
        get {
          // Checks run in order: not started, past the end, then null element. After MoveNext
          // returns false, currentIndex still points at the last element, so the null check
          // throws; with Count 2, the third MoveNext fails, currentIndex stays 1 and Current
          // reports "Collection modified."
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (OdDbFullSubentPath)currentObject;
        }
      }

      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while the next index exists and Count still equals the snapshot; an empty
        // array fails on the first call, and a size change ends the loop by returning false
        // instead of throwing.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++; 
          currentObject = collectionRef[currentIndex];
          return true;
        } else {
          currentObject = null;
          return false;
        }
      }

      public void Reset() {   
        // The position is cleared before the size check, so after a throwing Reset the next
        // MoveNext starts from -1 but still returns false while the size differs.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only clears position; the collection and its native memory are untouched.
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      TD_DbPINVOKE.OdDbFullSubentPathArray_Clear(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OdDbFullSubentPath x) {
      // x goes by native pointer; a null x becomes a zero pointer through getCPtr.
      TD_DbPINVOKE.OdDbFullSubentPathArray_Add(swigCPtr,  OdDbFullSubentPath.getCPtr(x));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = TD_DbPINVOKE.OdDbFullSubentPathArray_size(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = TD_DbPINVOKE.OdDbFullSubentPathArray_capacity(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_reserve(swigCPtr, n);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void resize(uint logicalLength) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_resize(swigCPtr, logicalLength);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    private OdDbFullSubentPath getitemcopy(int index) {
      // Owning wrapper, called only from CopyTo.
      OdDbFullSubentPath ret = new OdDbFullSubentPath(TD_DbPINVOKE.OdDbFullSubentPathArray_getitemcopy(swigCPtr, index), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private OdDbFullSubentPath getitem(int index) {
      // Non-owning wrapper, used by the indexer and through it by the enumerator.
      OdDbFullSubentPath ret = new OdDbFullSubentPath(TD_DbPINVOKE.OdDbFullSubentPathArray_getitem(swigCPtr, index), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }    

    private void setitem(int index, OdDbFullSubentPath val) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_setitem(swigCPtr, index,  OdDbFullSubentPath.getCPtr(val));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(OdDbFullSubentPathArray values) {
      // The whole of values is appended in one native call, passed by its pointer.
      TD_DbPINVOKE.OdDbFullSubentPathArray_AddRange(swigCPtr, OdDbFullSubentPathArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the constructors, the result is never registered with a memory transaction, even when
    /// one is current.
    /// </summary>
    public OdDbFullSubentPathArray GetRange(int index, int count) {
      IntPtr cPtr = TD_DbPINVOKE.OdDbFullSubentPathArray_GetRange(swigCPtr, index, count);
      // A zero pointer gives null. The result is owning, like Repeat.
      OdDbFullSubentPathArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbFullSubentPathArray(cPtr, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, OdDbFullSubentPath x) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_Insert(swigCPtr, index, OdDbFullSubentPath.getCPtr(x));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, OdDbFullSubentPathArray values) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_InsertRange(swigCPtr, index, OdDbFullSubentPathArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_RemoveAt(swigCPtr, index);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_RemoveRange(swigCPtr, index, count);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdDbFullSubentPathArray Repeat(OdDbFullSubentPath value, int count) {
      IntPtr cPtr = TD_DbPINVOKE.OdDbFullSubentPathArray_Repeat(OdDbFullSubentPath.getCPtr(value), count);
      // Like GetRange, the new array bypasses any current memory transaction and is owned by the
      // returned wrapper.
      OdDbFullSubentPathArray ret = (cPtr == IntPtr.Zero) ? null : new OdDbFullSubentPathArray(cPtr, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      TD_DbPINVOKE.OdDbFullSubentPathArray_Reverse__SWIG_0(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_Reverse__SWIG_1(swigCPtr, index, count);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, OdDbFullSubentPathArray values) {
      TD_DbPINVOKE.OdDbFullSubentPathArray_SetRange(swigCPtr, index, OdDbFullSubentPathArray.getCPtr(values));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(OdDbFullSubentPath value) {
      // Matching happens on the native side from value's pointer, as in IndexOf, LastIndexOf and
      // Remove below; a null value becomes a zero pointer.
      bool ret = TD_DbPINVOKE.OdDbFullSubentPathArray_Contains(swigCPtr, OdDbFullSubentPath.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(OdDbFullSubentPath value) {
      int ret = TD_DbPINVOKE.OdDbFullSubentPathArray_IndexOf(swigCPtr, OdDbFullSubentPath.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(OdDbFullSubentPath value) {
      int ret = TD_DbPINVOKE.OdDbFullSubentPathArray_LastIndexOf(swigCPtr, OdDbFullSubentPath.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(OdDbFullSubentPath value) {
      bool ret = TD_DbPINVOKE.OdDbFullSubentPathArray_Remove(swigCPtr, OdDbFullSubentPath.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
