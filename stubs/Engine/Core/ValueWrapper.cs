// Stands in for the wrapper plumbing that the native engine's Core value types (Ge values, arrays,
// colours, Br entities, ...) each repeat: the pointer to the record, whether the wrapper owns it, and
// Dispose, which frees an owned record. Engine objects derive from OdRxObject instead, which releases.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EngineStandIn
{
  public abstract class ValueWrapper : IDisposable
  {
    protected HandleRef swigCPtr;
    protected bool swigCMemOwn;

    protected ValueWrapper(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~ValueWrapper()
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
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            swigCMemOwn = false;
            Handles.Free(swigCPtr.Handle);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  // An array wrapper: its record keeps the elements in "items" (see GeValues.cs); FromItem turns a
  // kept item into the element handed out.
  public abstract class ArrayWrapper<T> : ValueWrapper
  {
    protected ArrayWrapper(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected List<object> Items
    {
      get { return GeValues.Items(swigCPtr); }
    }

    protected abstract T FromItem(object item);

    public int Count
    {
      get { return Items.Count; }
    }

    public T this[int index]
    {
      get { return FromItem(Items[index]); }
    }
  }
}
