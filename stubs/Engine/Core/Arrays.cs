// Stands in for the native engine's Core wrapper types OdGePoint3dArray, OdGePoint2dArray, OdGeVector3dArray, OdGeDoubleArray, OdGeCurve3dPtrArray, OdRxObjectPtrArray, OdStringArray, OdGsMarkerArray, OdUInt64Array, OdInt32Array, OdIntArray, OdBoolArray, OdUInt16Array, OdUInt8Array.
// Values: an array keeps "items", a List<object>: boxed numbers, or for Ge values unregistered value
// Records (class name + their own Values); an element is copied in and out.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGePoint3dArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGePoint3dArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGePoint3dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGePoint3dArray()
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

    public OdGePoint3dArray() : this(GeValues.NewArray("OdGePoint3dArray"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    // A copy of the element, as the engine hands out values.
    public OdGePoint3d this[int index]
    {
      get { return new OdGePoint3d(Handles.Add(GeValues.Clone((Record)GeValues.Items(swigCPtr)[index])), true); }
      set { GeValues.Items(swigCPtr)[index] = GeValues.Clone(GeValues.Rec(OdGePoint3d.getCPtr(value))); }
    }

    public void Add(OdGePoint3d value)
    {
      GeValues.Items(swigCPtr).Add(GeValues.Clone(GeValues.Rec(OdGePoint3d.getCPtr(value))));
    }
  }

  public class OdGePoint2dArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGePoint2dArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGePoint2dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGePoint2dArray()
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

    public OdGePoint2dArray() : this(GeValues.NewArray("OdGePoint2dArray"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    // A copy of the element, as the engine hands out values.
    public OdGePoint2d this[int index]
    {
      get { return new OdGePoint2d(Handles.Add(GeValues.Clone((Record)GeValues.Items(swigCPtr)[index])), true); }
      set { GeValues.Items(swigCPtr)[index] = GeValues.Clone(GeValues.Rec(OdGePoint2d.getCPtr(value))); }
    }

    public void Add(OdGePoint2d value)
    {
      GeValues.Items(swigCPtr).Add(GeValues.Clone(GeValues.Rec(OdGePoint2d.getCPtr(value))));
    }
  }

  public class OdGeVector3dArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGeVector3dArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGeVector3dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGeVector3dArray()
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

  public class OdGeDoubleArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGeDoubleArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGeDoubleArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGeDoubleArray()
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

    public OdGeDoubleArray() : this(GeValues.NewArray("OdGeDoubleArray"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    public double this[int index]
    {
      get { return Convert.ToDouble(GeValues.Items(swigCPtr)[index]); }
      set { GeValues.Items(swigCPtr)[index] = value; }
    }

    public void Add(double value)
    {
      GeValues.Items(swigCPtr).Add(value);
    }
  }

  public class OdGeCurve3dPtrArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGeCurve3dPtrArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGeCurve3dPtrArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGeCurve3dPtrArray()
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

  public class OdRxObjectPtrArray : IDisposable, IEnumerable<OdRxObject>
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdRxObjectPtrArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxObjectPtrArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdRxObjectPtrArray()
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

    public OdRxObjectPtrArray() : this(GeValues.NewArray("OdRxObjectPtrArray"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    // Engine objects are kept by reference (items: Records or pointers); each comes back as the
    // wrapper of its own class, not owning it.
    public IEnumerator<OdRxObject> GetEnumerator()
    {
      foreach (object item in GeValues.Items(swigCPtr).ToArray())
      {
        IntPtr p = item is Record r ? Handles.Add(r) : item is IntPtr q ? q : IntPtr.Zero;
        yield return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), p, false);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  public class OdStringArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdStringArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdStringArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdStringArray()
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

  public class OdGsMarkerArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGsMarkerArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGsMarkerArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGsMarkerArray()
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

  public class OdUInt64Array : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdUInt64Array(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdUInt64Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdUInt64Array()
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

  public class OdInt32Array : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdInt32Array(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdInt32Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdInt32Array()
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

    public OdInt32Array() : this(GeValues.NewArray("OdInt32Array"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    public int this[int index]
    {
      get { return Convert.ToInt32(GeValues.Items(swigCPtr)[index]); }
      set { GeValues.Items(swigCPtr)[index] = value; }
    }

    public void Add(int value)
    {
      GeValues.Items(swigCPtr).Add(value);
    }
  }

  public class OdIntArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdIntArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdIntArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdIntArray()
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

  public class OdBoolArray : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdBoolArray(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdBoolArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdBoolArray()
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

  public class OdUInt16Array : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdUInt16Array(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdUInt16Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdUInt16Array()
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

  public class OdUInt8Array : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdUInt8Array(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdUInt8Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdUInt8Array()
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

    public OdUInt8Array() : this(GeValues.NewArray("OdUInt8Array"), true)
    {
    }

    public OdUInt8Array(int capacity) : this(GeValues.NewArray("OdUInt8Array"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    public byte this[int index]
    {
      get { return Convert.ToByte(GeValues.Items(swigCPtr)[index]); }
      set { GeValues.Items(swigCPtr)[index] = value; }
    }

    public void Add(byte value)
    {
      GeValues.Items(swigCPtr).Add(value);
    }

    public T[] ToArray<T>()
    {
      List<object> items = GeValues.Items(swigCPtr);
      T[] result = new T[items.Count];
      for (int i = 0; i < result.Length; i++)
        result[i] = (T)Convert.ChangeType(items[i], typeof(T));
      return result;
    }
  }
}
