// Stands in for the native engine's Core wrapper types OdGePoint3dArray, OdGePoint2dArray, OdGeVector3dArray, OdGeDoubleArray, OdGeCurve3dPtrArray, OdRxObjectPtrArray, OdStringArray, OdGsMarkerArray, OdUInt64Array, OdInt32Array, OdIntArray, OdBoolArray, OdUInt16Array, OdUInt8Array.
// Values: an array keeps "items", a List<object>: boxed numbers, or for Ge values unregistered value
// Records (class name + their own Values); an element is copied in and out.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGePoint3dArray : ArrayWrapper<OdGePoint3d>
  {
    public OdGePoint3dArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGePoint3dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGePoint3dArray() : this(GeValues.NewArray("OdGePoint3dArray"), true)
    {
    }

    // A copy of the element, as the engine hands out values.
    protected override OdGePoint3d FromItem(object item)
    {
      return new OdGePoint3d(Handles.Add(GeValues.Clone((Record)item)), true);
    }
  }

  public class OdGePoint2dArray : ArrayWrapper<OdGePoint2d>
  {
    public OdGePoint2dArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGePoint2dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGePoint2dArray() : this(GeValues.NewArray("OdGePoint2dArray"), true)
    {
    }

    // A copy of the element, as the engine hands out values.
    protected override OdGePoint2d FromItem(object item)
    {
      return new OdGePoint2d(Handles.Add(GeValues.Clone((Record)item)), true);
    }

    public void Add(OdGePoint2d value)
    {
      Items.Add(GeValues.Clone(GeValues.Rec(OdGePoint2d.getCPtr(value))));
    }
  }

  public class OdGeVector3dArray : ValueWrapper
  {
    public OdGeVector3dArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeVector3dArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGeDoubleArray : ArrayWrapper<double>
  {
    public OdGeDoubleArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeDoubleArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeDoubleArray() : this(GeValues.NewArray("OdGeDoubleArray"), true)
    {
    }

    protected override double FromItem(object item)
    {
      return Convert.ToDouble(item);
    }

    public void Add(double value)
    {
      Items.Add(value);
    }
  }

  public class OdGeCurve3dPtrArray : ValueWrapper
  {
    public OdGeCurve3dPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeCurve3dPtrArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdRxObjectPtrArray : ValueWrapper, IEnumerable<OdRxObject>
  {
    public OdRxObjectPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdRxObjectPtrArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdRxObjectPtrArray() : this(GeValues.NewArray("OdRxObjectPtrArray"), true)
    {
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

  public class OdStringArray : ValueWrapper
  {
    public OdStringArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdStringArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGsMarkerArray : ValueWrapper
  {
    public OdGsMarkerArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGsMarkerArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdUInt64Array : ValueWrapper
  {
    public OdUInt64Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdUInt64Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdInt32Array : ArrayWrapper<int>
  {
    public OdInt32Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdInt32Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdInt32Array() : this(GeValues.NewArray("OdInt32Array"), true)
    {
    }

    protected override int FromItem(object item)
    {
      return Convert.ToInt32(item);
    }
  }

  public class OdIntArray : ValueWrapper
  {
    public OdIntArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdIntArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBoolArray : ValueWrapper
  {
    public OdBoolArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBoolArray obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdUInt16Array : ValueWrapper
  {
    public OdUInt16Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdUInt16Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdUInt8Array : ValueWrapper
  {
    public OdUInt8Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdUInt8Array obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdUInt8Array() : this(GeValues.NewArray("OdUInt8Array"), true)
    {
    }

    /// <summary>
    /// The capacity is ignored here; the array starts empty, as in the engine, where a capacity
    /// only reserves room.
    /// </summary>
    public OdUInt8Array(int capacity) : this(GeValues.NewArray("OdUInt8Array"), true)
    {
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
