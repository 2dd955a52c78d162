/*
 * Wraps a native growable array of PerSubentData behind the .NET IList<PerSubentData> interface.
 * Nearly every operation forwards to a TD_DbPINVOKE entry point over the handle in swigCPtr and
 * then rethrows any exception the native side left pending. Construction decides who deletes the
 * native array: either the wrapper itself, or, when a memory transaction is active and GC
 * ownership is not requested, a second owning wrapper handed to that transaction. Dispose, whether
 * called directly or from the finalizer, deletes the native array only while this wrapper owns it,
 * and then zeroes the handle. The nested enumerator walks the array through the indexer and stops
 * once the element count differs from the count seen when it was created.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Element access comes in two kinds. The indexer and the enumerator return wrappers that do
    /// not own their native element. CopyTo fills arrays with wrappers from getitemcopy, which do
    /// own theirs.
    /// </summary>
    public class PerSubentDataArray : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<PerSubentData> {
        /// <summary>
        /// Native array pointer. It becomes a zero handle once disposed, which makes any later
        /// Dispose call do nothing.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when disposing this wrapper must delete the native array.
        /// </summary>
        protected bool swigCMemOwn;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public PerSubentDataArray(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(PerSubentDataArray obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~PerSubentDataArray() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Both paths do the same work, since disposing is never read. The owner flag is cleared
        /// before the delete, so a repeated call cannot delete the native array twice. The handle
        /// is zeroed even for non-owning wrappers.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_PerSubentDataArray(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Starts from an empty array made through the bool constructor with its default false, so
        /// the transaction rule applies, then appends items in enumeration order. foreach casts
        /// each item to PerSubentData, so an item of another type throws InvalidCastException
        /// part-way through, and the items before it stay added.
        /// </summary>
        public PerSubentDataArray(global::System.Collections.ICollection c) : 
                this() {
            if (c == null)
                throw new global::System.ArgumentNullException("c");
            foreach (PerSubentData element in c) {
                this.Add(element);
            }
        }

        /// <summary>
        /// Ownership worked through. With bGCMemory_Own false and no current transaction, this
        /// wrapper owns the native array and deletes it on Dispose. With bGCMemory_Own false and a
        /// transaction open, this wrapper is non-owning and the transaction receives a separate
        /// owning wrapper over the same pointer. With bGCMemory_Own true, this wrapper owns it
        /// regardless of any transaction.
        /// </summary>
        public PerSubentDataArray(bool bGCMemory_Own = false)
          : this(TD_DbPINVOKE.new_PerSubentDataArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
        {
          // The transaction is looked up again here; the lookup in the chained call only fixed the
          // ownership flag.
          Teigha.Core.MemoryTransaction current = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (!bGCMemory_Own && current != null)
            current.AddObject(new PerSubentDataArray(swigCPtr.Handle, true));
          // The pending check comes after registration, so an array is already handed to the
          // transaction when a native error is thrown.
          if (TD_DbPINVOKE.SWIGPendingException.Pending)
            throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same ownership rule as above; the native side builds the new array from other, and a
        /// null other reaches native code as a zero handle.
        /// </summary>
        public PerSubentDataArray(PerSubentDataArray other, bool bGCMemory_Own = false)
          : this(TD_DbPINVOKE.new_PerSubentDataArray__SWIG_1(PerSubentDataArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
        {
          Teigha.Core.MemoryTransaction current = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (!bGCMemory_Own && current != null)
            current.AddObject(new PerSubentDataArray(swigCPtr.Handle, true));
          if (TD_DbPINVOKE.SWIGPendingException.Pending)
            throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same ownership rule; capacity is passed unchanged to the native constructor.
        /// </summary>
        public PerSubentDataArray(int capacity, bool bGCMemory_Own = false)
          : this(TD_DbPINVOKE.new_PerSubentDataArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
        {
          Teigha.Core.MemoryTransaction current = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (!bGCMemory_Own && current != null)
            current.AddObject(new PerSubentDataArray(swigCPtr.Handle, true));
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
        /// The getter returns a non-owning wrapper from getitem. The setter passes the value's
        /// handle to setitem. There is no managed bounds check on either path.
        /// </summary>
        public PerSubentData this[int index]  {
            get {
                return getitem(index);
            }
            set {
              setitem(index, value);
            }
        }

        /// <summary>
        /// Shrinking below the element count is refused before any native call. The int is compared
        /// with the unsigned size as a long, so any negative value also throws, even on an empty
        /// array. For example, with Count 5, setting 3 throws and setting 10 calls reserve(10).
        /// </summary>
        public int Capacity {
            get {
                return (int)capacity();
            }
            set {
                if (value < size())
                    throw new global::System.ArgumentOutOfRangeException("Capacity");
                this.reserve((uint)value);
            }
        }

        /// <summary>
        /// The native size is unsigned; the cast to int is what IList callers see.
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

        public void CopyTo(PerSubentData[] array) 
        {
            CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(PerSubentData[] array, int arrayIndex) 
        {
            CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// All checks run before any element is copied, so a failing call leaves array untouched.
        /// For example, with Count 4, index 2 and count 3 give 5 &gt; 4 and throw, while index 1
        /// and count 3 copy elements 1 to 3 into array from arrayIndex onward. Each copied element
        /// is a new owning wrapper from getitemcopy.
        /// </summary>
        public void CopyTo(int index, PerSubentData[] array, int arrayIndex, int count) {
            if (array == null)
                throw new global::System.ArgumentNullException("array");
            if (index < 0)
                throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
            if (arrayIndex < 0)
                throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            if (count < 0)
                throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
            if (array.Rank > 1)
                throw new global::System.ArgumentException("Multi dimensional array.", "array");
            if (index+count > this.Count || arrayIndex+count > array.Length)
                throw new global::System.ArgumentException("Number of elements to copy is too large.");
            for (int i=0; i<count; i++)
                array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        global::System.Collections.Generic.IEnumerator<PerSubentData> global::System.Collections.Generic.IEnumerable<PerSubentData>.GetEnumerator() {
            return new PerSubentDataArrayEnumerator(this);
        }
        
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new PerSubentDataArrayEnumerator(this);
        }
        
        /// <summary>
        /// Each call creates an independent enumerator with its own snapshot of Count.
        /// </summary>
        public PerSubentDataArrayEnumerator GetEnumerator() {
            return new PerSubentDataArrayEnumerator(this);
        }

    
        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public class PerSubentDataArrayEnumerator : global::System.Collections.IEnumerator
            , global::System.Collections.Generic.IEnumerator<PerSubentData>
        {
            private PerSubentDataArray collectionRef;
            /// <summary>
            /// -1 means not started; MoveNext never moves it past the last valid index.
            /// </summary>
            private int currentIndex;
            /// <summary>
            /// Null whenever Current is not valid, including after MoveNext has returned false.
            /// </summary>
            private object currentObject;
            /// <summary>
            /// Count captured at construction. Any later difference ends MoveNext and makes Reset
            /// throw.
            /// </summary>
            private int currentSize;

            public PerSubentDataArrayEnumerator(PerSubentDataArray collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            // Type-safe iterator Current
            public PerSubentData Current {
                // Example with two elements: before any MoveNext, index -1 throws. After two true
                // MoveNext calls, Current is element 1. After the third call returns false, the
                // index stays at 1 but currentObject is null, so Current throws.
                get {
                    if (currentIndex == -1)
                        throw new global::System.InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new global::System.InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new global::System.InvalidOperationException("Collection modified.");
                    return (PerSubentData)currentObject;
                }
            }

    
            // Type-unsafe IEnumerator.Current
            object global::System.Collections.IEnumerator.Current {
                get {
                    return Current;
                }
            }

            /// <summary>
            /// Advances only while the next index lies inside the array and the live Count equals
            /// the snapshot; an empty array returns false on the first call.
            /// </summary>
            public bool MoveNext() {
                int size = collectionRef.Count;
                bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
                if (moveOkay) {
                    currentIndex++;
                    // Read through the indexer, so Current holds a non-owning wrapper.
                    currentObject = collectionRef[currentIndex];
                    return true;
                } else {
                    currentObject = null;
                    return false;
                }
            }

      
            /// <summary>
            /// The position is cleared before the size check, so even when this throws the
            /// enumerator is back in its not-started state.
            /// </summary>
            public void Reset() {
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize) {
                    throw new global::System.InvalidOperationException("Collection modified.");
                }
            }

            /// <summary>
            /// Only clears the position; the collection and its native array are left alone.
            /// </summary>
            public void Dispose() {
              currentIndex = -1;
              currentObject = null;
            }
        }
        


        /// <summary>
        /// Every native call in this class is followed by a pending-exception check, which turns an
        /// error recorded by native code into a managed exception thrown from the calling method.
        /// </summary>
        public void Clear() {
            TD_DbPINVOKE.PerSubentDataArray_Clear(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// x goes to native code by handle; a null x becomes a zero handle.
        /// </summary>
        public void Add(PerSubentData x) {
            TD_DbPINVOKE.PerSubentDataArray_Add(swigCPtr, PerSubentData.getCPtr(x));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// size, capacity and reserve are private and back the Count and Capacity properties.
        /// </summary>
        private uint size() {
            uint ret = TD_DbPINVOKE.PerSubentDataArray_size(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private uint capacity() {
            uint ret = TD_DbPINVOKE.PerSubentDataArray_capacity(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void reserve(uint n) {
            TD_DbPINVOKE.PerSubentDataArray_reserve(swigCPtr, n);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike Capacity, resize is public and changes the element count directly; its argument
        /// is unsigned, so no negative length can be passed.
        /// </summary>
        public void resize(uint logicalLength) {
            TD_DbPINVOKE.PerSubentDataArray_resize(swigCPtr, logicalLength);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Ownership true: disposing the result deletes its native object.
        /// </summary>
        private PerSubentData getitemcopy(int index) {
            PerSubentData ret = new PerSubentData(TD_DbPINVOKE.PerSubentDataArray_getitemcopy(swigCPtr, index), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Ownership false: disposing the result leaves its native object in place.
        /// </summary>
        private PerSubentData getitem(int index) {
            PerSubentData ret = new PerSubentData(TD_DbPINVOKE.PerSubentDataArray_getitem(swigCPtr, index), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// val goes by handle, with no managed bounds check on index.
        /// </summary>
        private void setitem(int index, PerSubentData val) {
            TD_DbPINVOKE.PerSubentDataArray_setitem(swigCPtr, index, PerSubentData.getCPtr(val));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null values reaches native code as a zero handle through getCPtr.
        /// </summary>
        public void AddRange(PerSubentDataArray values) {
            TD_DbPINVOKE.PerSubentDataArray_AddRange(swigCPtr, PerSubentDataArray.getCPtr(values));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public PerSubentDataArray GetRange(int index, int count) {
            IntPtr cPtr = TD_DbPINVOKE.PerSubentDataArray_GetRange(swigCPtr, index, count);
            // The returned wrapper is built with ownership true, so disposing it deletes the
            // native range. A zero pointer yields null.
            PerSubentDataArray ret = (cPtr == IntPtr.Zero) ? null : new PerSubentDataArray(cPtr, true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, PerSubentData x) {
            TD_DbPINVOKE.PerSubentDataArray_Insert(swigCPtr, index, PerSubentData.getCPtr(x));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, PerSubentDataArray values) {
            TD_DbPINVOKE.PerSubentDataArray_InsertRange(swigCPtr, index, PerSubentDataArray.getCPtr(values));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
            TD_DbPINVOKE.PerSubentDataArray_RemoveAt(swigCPtr, index);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
            TD_DbPINVOKE.PerSubentDataArray_RemoveRange(swigCPtr, index, count);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public static PerSubentDataArray Repeat(PerSubentData value, int count) {
            IntPtr cPtr = TD_DbPINVOKE.PerSubentDataArray_Repeat(PerSubentData.getCPtr(value), count);
            // As with GetRange, the result owns its native array and deletes it on disposal. A zero
            // pointer yields null.
            PerSubentDataArray ret = (cPtr == IntPtr.Zero) ? null : new PerSubentDataArray(cPtr, true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse() {
            TD_DbPINVOKE.PerSubentDataArray_Reverse__SWIG_0(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse(int index, int count) {
            TD_DbPINVOKE.PerSubentDataArray_Reverse__SWIG_1(swigCPtr, index, count);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, PerSubentDataArray values) {
            TD_DbPINVOKE.PerSubentDataArray_SetRange(swigCPtr, index, PerSubentDataArray.getCPtr(values));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The comparison runs in native code on the element handle, not on managed references.
        /// </summary>
        public bool Contains(PerSubentData value) {
            bool ret = TD_DbPINVOKE.PerSubentDataArray_Contains(swigCPtr, PerSubentData.getCPtr(value));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result comes straight from native code, with no managed translation.
        /// </summary>
        public int IndexOf(PerSubentData value) {
            int ret = TD_DbPINVOKE.PerSubentDataArray_IndexOf(swigCPtr, PerSubentData.getCPtr(value));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LastIndexOf(PerSubentData value) {
            int ret = TD_DbPINVOKE.PerSubentDataArray_LastIndexOf(swigCPtr, PerSubentData.getCPtr(value));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned flag is the native result of the removal.
        /// </summary>
        public bool Remove(PerSubentData value) {
            bool ret = TD_DbPINVOKE.PerSubentDataArray_Remove(swigCPtr, PerSubentData.getCPtr(value));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    private object locker = new object();
    }

}
