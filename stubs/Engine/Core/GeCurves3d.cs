// Stands in for the native engine's Core wrapper types OdGeCircArc3d, OdGeEllipArc3d, OdGeLineSeg3d.
// Values: OdGeEllipArc3d "center", "majorAxis", "minorAxis" (double[3]), "majorRadius", "minorRadius",
// "startAng", "endAng"; OdGeLineSeg3d "start", "end" (double[3]).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGeCircArc3d : OdGeCurve3d
  {
    public OdGeCircArc3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeCircArc3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGeEllipArc3d : OdGeCurve3d
  {
    public OdGeEllipArc3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdGeEllipArc3d() : this(GeValues.NewValue("OdGeEllipArc3d"), true)
    {
    }

    // Takes the values of the given curve (which should be an elliptical arc).
    public OdGeEllipArc3d Assign(OdGeCurve3d curve)
    {
      GeValues.Assign(swigCPtr, OdGeCurve3d.getCPtr(curve));
      return this;
    }

    public void getPlane(OdGePlane plane)
    {
      Record r = GeValues.Rec(OdGePlane.getCPtr(plane));
      r.Values["origin"] = GeValues.A(swigCPtr, "center", new double[] { 0, 0, 0 }).Clone();
      r.Values["uAxis"] = GeValues.A(swigCPtr, "majorAxis", new double[] { 1, 0, 0 }).Clone();
      r.Values["vAxis"] = GeValues.A(swigCPtr, "minorAxis", new double[] { 0, 1, 0 }).Clone();
    }

    public OdGePoint3d center()
    {
      double[] c = GeValues.A(swigCPtr, "center", new double[] { 0, 0, 0 });
      return new OdGePoint3d(c[0], c[1], c[2]);
    }

    public double majorRadius()
    {
      return GeValues.D(swigCPtr, "majorRadius", 1.0);
    }

    public double minorRadius()
    {
      return GeValues.D(swigCPtr, "minorRadius", 1.0);
    }

    public double startAng()
    {
      return GeValues.D(swigCPtr, "startAng", 0.0);
    }

    public double endAng()
    {
      return GeValues.D(swigCPtr, "endAng", 2 * Math.PI);
    }
  }

  public class OdGeLineSeg3d : OdGeCurve3d
  {
    public OdGeLineSeg3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeLineSeg3d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeLineSeg3d() : this(GeValues.NewValue("OdGeLineSeg3d"), true)
    {
    }

    // Takes the values of the given curve (which should be a line segment).
    public OdGeLineSeg3d Assign(OdGeCurve3d curve)
    {
      GeValues.Assign(swigCPtr, OdGeCurve3d.getCPtr(curve));
      return this;
    }

    public OdGePoint3d startPoint()
    {
      double[] p = GeValues.A(swigCPtr, "start", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public OdGePoint3d endPoint()
    {
      double[] p = GeValues.A(swigCPtr, "end", new double[] { 1, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }
  }
}
