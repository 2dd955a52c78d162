/*
 * Exposes a native array of FilletSubentData elements as an IList. Every operation goes through
 * TD_DbPINVOKE with the swigCPtr handle, and any exception the native side left pending is
 * rethrown. Ownership of the native array is fixed at construction: the bool constructors hand it
 * to the current memory transaction when one exists, while GetRange and Repeat return arrays that
 * own their storage outright. The indexer gives non-owning element wrappers, whereas CopyTo fills
 * the target with owning copies. The nested enumerator walks the array by index through Count and
 * the indexer, and it stops when the count changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class FilletSubentDataArray : IDisposable, IEnumerable
    , global::System.Collections.Generic.IList<FilletSubentData>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FilletSubentDataArray(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, Dispose only clears the handle and never calls
    // delete_FilletSubentDataArray.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(FilletSubentDataArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FilletSubentDataArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle check makes repeated Dispose calls, including the finalizer after an explicit
      // Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_FilletSubentDataArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Chains to the bool constructor with its default false, so the native array exists and the
    /// transaction rule applies before the null check runs. Elements are then appended one by one,
    /// and an element that is not a FilletSubentData makes the foreach cast throw
    /// InvalidCastException.
    /// </summary>
    public FilletSubentDataArray(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (FilletSubentData element in c) {
        this.Add(element);
      }
    }

 /// <summary>
 /// The wrapper owns the native array when bGCMemory_Own is true or no transaction is current. When
 /// a transaction is active and bGCMemory_Own is false, this wrapper does not own the array; a
 /// second wrapper over the same pointer, created with ownership, is registered with the
 /// transaction instead. Example: bGCMemory_Own false with a transaction active gives swigCMemOwn
 /// false here and one owning wrapper in mt.
 /// </summary>
 public FilletSubentDataArray(bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_FilletSubentDataArray__SWIG_0(), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && !(mt == null))
      mt.AddObject(new FilletSubentDataArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as the constructor above; a null other is passed to the native copy as a
  /// zero handle.
  /// </summary>
  public FilletSubentDataArray(FilletSubentDataArray other, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_FilletSubentDataArray__SWIG_1(FilletSubentDataArray.getCPtr(other)), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && !(mt == null))
      mt.AddObject(new FilletSubentDataArray(swigCPtr.Handle, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule; capacity is handed to the native constructor as given.
  /// </summary>
  public FilletSubentDataArray(int capacity, bool bGCMemory_Own = false) : this(TD_DbPINVOKE.new_FilletSubentDataArray__SWIG_2(capacity), bGCMemory_Own || Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (!bGCMemory_Own && !(mt == null))
      mt.AddObject(new FilletSubentDataArray(swigCPtr.Handle, true));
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
    /// The getter returns a wrapper built with ownership false, so disposing it never deletes the
    /// element. The setter passes the value's pointer to setitem.
    /// </summary>
    public FilletSubentData this[int index]  {
      get 
{return getitem(index);}
      set 
{setitem(index, value);}
  }

    /// <summary>
    /// The setter rejects any value below the current count, and because int and uint compare as
    /// long, this includes every negative value. With Count 5, setting 3 throws and setting 8 calls
    /// reserve(8).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      } 
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native unsigned size is cast to int.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Both short overloads copy the whole array starting at element 0.
    /// </summary>
    public void CopyTo(FilletSubentData[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(FilletSubentData[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before the first element is copied. With Count 4, index 2 and
    /// count 3 give 5 &gt; 4 and throw. Each slot receives an owning copy from getitemcopy, unlike
    /// the indexer.
    /// </summary>
    public void CopyTo(int index, FilletSubentData[] array, int arrayIndex, int count)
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

 /// <summary>
 /// Takes a snapshot of Count at creation and detects changes only by comparing counts, so
 /// replacing an element through the indexer is not noticed.
 /// </summary>
 public class FilletSubentDataArrayEnumerator : System.Collections.IEnumerator
                                              , System.Collections.Generic.IEnumerator<FilletSubentData>
                                              , System.IDisposable
   {
      private FilletSubentDataArray collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public FilletSubentDataArrayEnumerator(FilletSubentDataArray collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public FilletSubentData Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (FilletSubentData)currentObject;
        }
      }

            // Non type-safe object iterator Current
      System.Object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      // Iterate...
      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while another element remains and Count still equals the snapshot. With a
        // snapshot of 3, a Count of 4 stops the walk at once.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Each step fetches a fresh non-owning wrapper through the indexer.
          currentObject = collectionRef[currentIndex];
        } else {
          // currentObject is null whenever MoveNext returns false.
          currentObject = null;
        }
        return moveOkay;
      }

      // Reset iterator
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is reset first, then Count is compared with the snapshot, which is never
        // refreshed.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets the position; the array itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }      
    }


  public void Clear() {
    TD_DbPINVOKE.FilletSubentDataArray_Clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(FilletSubentData x) {
    TD_DbPINVOKE.FilletSubentDataArray_Add(swigCPtr, FilletSubentData.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private; Count and Capacity are their public forms.
  /// </summary>
  private uint size() {
    uint ret = TD_DbPINVOKE.FilletSubentDataArray_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = TD_DbPINVOKE.FilletSubentDataArray_capacity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    TD_DbPINVOKE.FilletSubentDataArray_reserve(swigCPtr, n);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint logicalLength) {
    TD_DbPINVOKE.FilletSubentDataArray_resize(swigCPtr, logicalLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing the returned object passes it to
  /// delete_FilletSubentData; getitem below uses false instead.
  /// </summary>
  private FilletSubentData getitemcopy(int index) {
    FilletSubentData ret = new FilletSubentData(TD_DbPINVOKE.FilletSubentDataArray_getitemcopy(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private FilletSubentData getitem(int index) {
    FilletSubentData ret = new FilletSubentData(TD_DbPINVOKE.FilletSubentDataArray_getitem(swigCPtr, index), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, FilletSubentData val) {
    TD_DbPINVOKE.FilletSubentDataArray_setitem(swigCPtr, index, FilletSubentData.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other array's handle, and a null values becomes a
  /// zero handle.
  /// </summary>
  public void AddRange(FilletSubentDataArray values) {
    TD_DbPINVOKE.FilletSubentDataArray_AddRange(swigCPtr, FilletSubentDataArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native array outright and skips the transaction rule of the bool
  /// constructors. A zero pointer from the native side yields null.
  /// </summary>
  public FilletSubentDataArray GetRange(int index, int count) {
    IntPtr cPtr = TD_DbPINVOKE.FilletSubentDataArray_GetRange(swigCPtr, index, count);
    FilletSubentDataArray ret = (cPtr == IntPtr.Zero) ? null : new FilletSubentDataArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, FilletSubentData x) {
    TD_DbPINVOKE.FilletSubentDataArray_Insert(swigCPtr, index, FilletSubentData.getCPtr(x));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, FilletSubentDataArray values) {
    TD_DbPINVOKE.FilletSubentDataArray_InsertRange(swigCPtr, index, FilletSubentDataArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    TD_DbPINVOKE.FilletSubentDataArray_RemoveAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    TD_DbPINVOKE.FilletSubentDataArray_RemoveRange(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; the result is owned the same way as GetRange's, and value is passed as its pointer.
  /// </summary>
  public static FilletSubentDataArray Repeat(FilletSubentData value, int count) {
    IntPtr cPtr = TD_DbPINVOKE.FilletSubentDataArray_Repeat(FilletSubentData.getCPtr(value), count);
    FilletSubentDataArray ret = (cPtr == IntPtr.Zero) ? null : new FilletSubentDataArray(cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    TD_DbPINVOKE.FilletSubentDataArray_Reverse__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    TD_DbPINVOKE.FilletSubentDataArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, FilletSubentDataArray values) {
    TD_DbPINVOKE.FilletSubentDataArray_SetRange(swigCPtr, index, FilletSubentDataArray.getCPtr(values));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the value's pointer and leave the match test to
  /// the native side.
  /// </summary>
  public bool Contains(FilletSubentData value) {
    bool ret = TD_DbPINVOKE.FilletSubentDataArray_Contains(swigCPtr, FilletSubentData.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(FilletSubentData value) {
    int ret = TD_DbPINVOKE.FilletSubentDataArray_IndexOf(swigCPtr, FilletSubentData.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(FilletSubentData value) {
    int ret = TD_DbPINVOKE.FilletSubentDataArray_LastIndexOf(swigCPtr, FilletSubentData.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(FilletSubentData value) {
    bool ret = TD_DbPINVOKE.FilletSubentDataArray_Remove(swigCPtr, FilletSubentData.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// All three GetEnumerator forms return a new enumerator over this array; foreach binds to
        /// the public one with the concrete type.
        /// </summary>
        System.Collections.Generic.IEnumerator<FilletSubentData> System.Collections.Generic.IEnumerable<FilletSubentData>.GetEnumerator()
        {
            return new FilletSubentDataArrayEnumerator(this);
        }

    IEnumerator IEnumerable.GetEnumerator() {
      return new FilletSubentDataArrayEnumerator(this);
    }

    public FilletSubentDataArrayEnumerator GetEnumerator() {
      return new FilletSubentDataArrayEnumerator(this);
    }

}

}
