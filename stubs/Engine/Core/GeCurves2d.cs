// Stands in for the native engine's Core wrapper types OdGeCircArc2d, OdGeEllipArc2d, OdGeLineSeg2d, OdGeNurbCurve2d.
// Values: OdGeCircArc2d "center" double[2], "radius", "startAng", "endAng", "clockwise" (bool);
// OdGeEllipArc2d "center", "majorAxis", "minorAxis" (unit double[2]), "majorRadius", "minorRadius", "startAng", "endAng";
// OdGeLineSeg2d "start", "end" (double[2]).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGeCircArc2d : OdGeCurve2d
  {
    public OdGeCircArc2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeCircArc2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeCircArc2d() : this(GeValues.NewValue("OdGeCircArc2d"), true)
    {
    }

    // The arc through three points; it runs clockwise when the points turn clockwise.
    public OdGeCircArc2d(OdGePoint2d startPoint, OdGePoint2d point, OdGePoint2d endPoint) : this(GeValues.NewValue("OdGeCircArc2d"), true)
    {
      double[] s = GeValues.XYZ(OdGePoint2d.getCPtr(startPoint)), m = GeValues.XYZ(OdGePoint2d.getCPtr(point)), e = GeValues.XYZ(OdGePoint2d.getCPtr(endPoint));
      double d = 2 * (s[0] * (m[1] - e[1]) + m[0] * (e[1] - s[1]) + e[0] * (s[1] - m[1]));
      if (Math.Abs(d) < 1e-300)
        throw new OdError(OdResult.eInvalidInput, "the three points are collinear");
      double s2 = s[0] * s[0] + s[1] * s[1], m2 = m[0] * m[0] + m[1] * m[1], e2 = e[0] * e[0] + e[1] * e[1];
      double cx = (s2 * (m[1] - e[1]) + m2 * (e[1] - s[1]) + e2 * (s[1] - m[1])) / d;
      double cy = (s2 * (e[0] - m[0]) + m2 * (s[0] - e[0]) + e2 * (m[0] - s[0])) / d;
      bool cw = d < 0;
      double sign = cw ? -1 : 1;
      double a0 = GeValues.Norm(sign * Math.Atan2(s[1] - cy, s[0] - cx));
      double a1 = GeValues.Norm(sign * Math.Atan2(e[1] - cy, e[0] - cx));
      if (a1 <= a0)
        a1 += 2 * Math.PI;
      GeValues.SetA(swigCPtr, "center", new double[] { cx, cy });
      GeValues.SetD(swigCPtr, "radius", Math.Sqrt((s[0] - cx) * (s[0] - cx) + (s[1] - cy) * (s[1] - cy)));
      GeValues.SetD(swigCPtr, "startAng", a0);
      GeValues.SetD(swigCPtr, "endAng", a1);
      GeValues.Rec(swigCPtr).Values["clockwise"] = cw;
    }

    public OdGePoint2d center()
    {
      double[] c = GeValues.A(swigCPtr, "center", new double[] { 0, 0 });
      return new OdGePoint2d(c[0], c[1]);
    }

    public double radius()
    {
      return GeValues.D(swigCPtr, "radius", 1.0);
    }

    // Angles are measured from the x axis, clockwise for a clockwise arc.
    public double startAng()
    {
      return GeValues.D(swigCPtr, "startAng", 0.0);
    }

    public double endAng()
    {
      return GeValues.D(swigCPtr, "endAng", 2 * Math.PI);
    }

    public bool isClockWise()
    {
      Record r = Handles.Get(swigCPtr);
      return r != null && r.Values.TryGetValue("clockwise", out var v) && v is bool b && b;
    }

    public OdGeCircArc2d setCenter(OdGePoint2d cent)
    {
      GeValues.SetA(swigCPtr, "center", GeValues.XYZ(OdGePoint2d.getCPtr(cent)));
      return this;
    }

    public OdGeCircArc2d setRadius(double radius)
    {
      GeValues.SetD(swigCPtr, "radius", radius);
      return this;
    }

    public OdGeCircArc2d setAngles(double startAng, double endAng)
    {
      GeValues.SetD(swigCPtr, "startAng", startAng);
      GeValues.SetD(swigCPtr, "endAng", endAng);
      return this;
    }
  }

  public class OdGeEllipArc2d : OdGeCurve2d
  {
    public OdGeEllipArc2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdGeEllipArc2d(OdGePoint2d cent, OdGeVector2d majorAxis, OdGeVector2d minorAxis, double majorRadius, double minorRadius, double startAng, double endAng) : this(GeValues.NewValue("OdGeEllipArc2d"), true)
    {
      GeValues.SetA(swigCPtr, "center", GeValues.XYZ(OdGePoint2d.getCPtr(cent)));
      GeValues.SetA(swigCPtr, "majorAxis", GeValues.Unit(GeValues.XYZ(OdGeVector2d.getCPtr(majorAxis))));
      GeValues.SetA(swigCPtr, "minorAxis", GeValues.Unit(GeValues.XYZ(OdGeVector2d.getCPtr(minorAxis))));
      GeValues.SetD(swigCPtr, "majorRadius", majorRadius);
      GeValues.SetD(swigCPtr, "minorRadius", minorRadius);
      GeValues.SetD(swigCPtr, "startAng", startAng);
      GeValues.SetD(swigCPtr, "endAng", endAng);
    }

    public OdGePoint2d center()
    {
      double[] c = GeValues.A(swigCPtr, "center", new double[] { 0, 0 });
      return new OdGePoint2d(c[0], c[1]);
    }

    public OdGeVector2d majorAxis()
    {
      double[] v = GeValues.A(swigCPtr, "majorAxis", new double[] { 1, 0 });
      return new OdGeVector2d(v[0], v[1]);
    }

    public OdGeVector2d minorAxis()
    {
      double[] v = GeValues.A(swigCPtr, "minorAxis", new double[] { 0, 1 });
      return new OdGeVector2d(v[0], v[1]);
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

  public class OdGeLineSeg2d : OdGeCurve2d
  {
    public OdGeLineSeg2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeLineSeg2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGeLineSeg2d(OdGePoint2d point1, OdGePoint2d point2) : this(GeValues.NewValue("OdGeLineSeg2d"), true)
    {
      GeValues.SetA(swigCPtr, "start", GeValues.XYZ(OdGePoint2d.getCPtr(point1)));
      GeValues.SetA(swigCPtr, "end", GeValues.XYZ(OdGePoint2d.getCPtr(point2)));
    }

    public OdGePoint2d startPoint()
    {
      double[] p = GeValues.A(swigCPtr, "start", new double[] { 0, 0 });
      return new OdGePoint2d(p[0], p[1]);
    }

    public OdGePoint2d endPoint()
    {
      double[] p = GeValues.A(swigCPtr, "end", new double[] { 1, 0 });
      return new OdGePoint2d(p[0], p[1]);
    }
  }

  public class OdGeNurbCurve2d : OdGeCurve2d
  {
    public OdGeNurbCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGeNurbCurve2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
