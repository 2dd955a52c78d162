// Stands in for the native engine's Core wrapper types OdGeExtents3d, OdGeExtents2d, OdGeScale3d, OdGeTol, OdGeKnotVector, OdGeTrMesh, OdGe.
// Values: OdGeScale3d "sx", "sy", "sz" (1 when unset); OdGeExtents3d "min" and "max" as double[3]
// (unset: min above max, the invalid extents); arrays in Values are replaced, never changed in place.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGeExtents3d : ValueWrapper
  {
    public OdGeExtents3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeExtents3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeExtents3d() : this(GeValues.NewValue("OdGeExtents3d"), true)
    {
    }

    // An extents never set is invalid: its minimum lies above its maximum.
    public OdGePoint3d minPoint()
    {
      double[] p = GeValues.A(swigCPtr, "min", GeValues.InvalidMin);
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public OdGePoint3d maxPoint()
    {
      double[] p = GeValues.A(swigCPtr, "max", GeValues.InvalidMax);
      return new OdGePoint3d(p[0], p[1], p[2]);
    }
  }

  public class OdGeExtents2d : ValueWrapper
  {
    public OdGeExtents2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeExtents2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGeScale3d : ValueWrapper
  {
    public OdGeScale3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeScale3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeScale3d(double factorX, double factorY, double factorZ) : this(GeValues.NewValue("OdGeScale3d"), true)
    {
      sx = factorX;
      sy = factorY;
      sz = factorZ;
    }

    public double sx
    {
      set { GeValues.SetD(swigCPtr, "sx", value); }
      get { return GeValues.D(swigCPtr, "sx", 1.0); }
    }

    public double sy
    {
      set { GeValues.SetD(swigCPtr, "sy", value); }
      get { return GeValues.D(swigCPtr, "sy", 1.0); }
    }

    public double sz
    {
      set { GeValues.SetD(swigCPtr, "sz", value); }
      get { return GeValues.D(swigCPtr, "sz", 1.0); }
    }
  }

  public class OdGeTol : ValueWrapper
  {
    public OdGeTol(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeTol obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGeKnotVector : ValueWrapper
  {
    public OdGeKnotVector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeKnotVector obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGeTrMesh : ValueWrapper
  {
    public OdGeTrMesh(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeTrMesh obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGe
  {
    /// <summary>
    /// Only some engine ids, numbered 0 to 8 by their order here, so from kLineSeg2d on they differ
    /// from the engine's.
    /// </summary>
    public enum EntityId
    {
      kEntity2d,
      kEntity3d,
      kLineSeg2d,
      kCircArc2d,
      kEllipArc2d,
      kNurbCurve2d,
      kLineSeg3d,
      kCircArc3d,
      kEllipArc3d
    }

    /// <summary>
    /// Empty here; the engine's enum names the ways of choosing knots.
    /// </summary>
    public enum OdGeKnotParameterization
    {
    }
  }
}
