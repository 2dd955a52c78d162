// Stands in for the native engine's Core wrapper types OdGePoint3d, OdGePoint2d, OdGeVector3d, OdGeVector2d.
// Values: points and vectors keep their coordinates as doubles "x", "y", "z" (2d: "x", "y").
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGePoint3d : ValueWrapper
  {
    public OdGePoint3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGePoint3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGePoint3d() : this(GeValues.NewXYZ("OdGePoint3d", 0, 0, 0), true)
    {
    }

    public OdGePoint3d(double xx, double yy, double zz) : this(GeValues.NewXYZ("OdGePoint3d", xx, yy, zz), true)
    {
    }

    /// <summary>
    /// Get only here; the engine's point lets x, y and z be set as well.
    /// </summary>
    public double x
    {
      get { return GeValues.D(swigCPtr, "x"); }
    }

    public double y
    {
      get { return GeValues.D(swigCPtr, "y"); }
    }

    public double z
    {
      get { return GeValues.D(swigCPtr, "z"); }
    }

    public static OdGePoint3d kOrigin
    {
      get { return new OdGePoint3d(0, 0, 0); }
    }
  }

  public class OdGePoint2d : ValueWrapper
  {
    public OdGePoint2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGePoint2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGePoint2d() : this(GeValues.NewXYZ("OdGePoint2d", 0, 0), true)
    {
    }

    public OdGePoint2d(double xx, double yy) : this(GeValues.NewXYZ("OdGePoint2d", xx, yy), true)
    {
    }

    public double x
    {
      get { return GeValues.D(swigCPtr, "x"); }
    }

    public double y
    {
      get { return GeValues.D(swigCPtr, "y"); }
    }

    public OdGePoint2d(OdGePoint2d source) : this(GeValues.CopyOf(getCPtr(source), "OdGePoint2d"), true)
    {
    }
  }

  public class OdGeVector3d : ValueWrapper
  {
    public OdGeVector3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeVector3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeVector3d() : this(GeValues.NewXYZ("OdGeVector3d", 0, 0, 0), true)
    {
    }

    public OdGeVector3d(double xx, double yy, double zz) : this(GeValues.NewXYZ("OdGeVector3d", xx, yy, zz), true)
    {
    }

    public double x
    {
      get { return GeValues.D(swigCPtr, "x"); }
    }

    public double y
    {
      get { return GeValues.D(swigCPtr, "y"); }
    }

    public double z
    {
      get { return GeValues.D(swigCPtr, "z"); }
    }

    public static OdGeVector3d kZAxis
    {
      get { return new OdGeVector3d(0, 0, 1); }
    }

    public double length()
    {
      double a = x, b = y, c = z;
      return Math.Sqrt(a * a + b * b + c * c);
    }
  }

  public class OdGeVector2d : ValueWrapper
  {
    public OdGeVector2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeVector2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeVector2d(double xx, double yy) : this(GeValues.NewXYZ("OdGeVector2d", xx, yy), true)
    {
    }

    public double x
    {
      get { return GeValues.D(swigCPtr, "x"); }
    }

    public double y
    {
      get { return GeValues.D(swigCPtr, "y"); }
    }
  }
}
