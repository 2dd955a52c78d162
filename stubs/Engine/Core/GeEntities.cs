// Stands in for the native engine's Core wrapper types OdGeEntity3d, OdGeEntity2d, OdGeCurve3d, OdGeCurve2d, OdGeSurface, OdGeNurbSurface.
// A curve's type() is taken from the class name of its record (e.g. "OdGeLineSeg2d" gives kLineSeg2d).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGeEntity3d : ValueWrapper
  {
    public OdGeEntity3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    // A new record of the same class with a copy of the values; the wrapper does not own it (the
    // receiver of the copy does).
    public OdGeEntity3d copy()
    {
      return new OdGeEntity3d(GeValues.CopyOf(swigCPtr, null), false);
    }
  }

  public class OdGeEntity2d : ValueWrapper
  {
    public OdGeEntity2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeEntity2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    // A new record of the same class with a copy of the values; the wrapper does not own it (the
    // receiver of the copy does).
    public OdGeEntity2d copy()
    {
      return new OdGeEntity2d(GeValues.CopyOf(swigCPtr, null), false);
    }
  }

  public class OdGeCurve3d : OdGeEntity3d
  {
    public OdGeCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeCurve3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGe.EntityId type()
    {
      return GeValues.EntityType(swigCPtr);
    }
  }

  public class OdGeCurve2d : OdGeEntity2d
  {
    public OdGeCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeCurve2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGe.EntityId type()
    {
      return GeValues.EntityType(swigCPtr);
    }
  }

  public class OdGeSurface : OdGeEntity3d
  {
    public OdGeSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }

  public class OdGeNurbSurface : OdGeSurface
  {
    public OdGeNurbSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeNurbSurface obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
