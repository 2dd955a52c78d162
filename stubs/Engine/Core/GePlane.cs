// Stands in for the native engine's Core wrapper types OdGePlanarEnt, OdGePlane.
// Values: OdGePlane keeps "origin", "uAxis" and "vAxis" as double[3] (unset: the XY plane through the origin).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGePlanarEnt : OdGeSurface
  {
    public OdGePlanarEnt(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public void getCoordSystem(OdGePoint3d origin, OdGeVector3d axis1, OdGeVector3d axis2)
    {
      GeValues.SetXYZ(OdGePoint3d.getCPtr(origin), GeValues.A(swigCPtr, "origin", new double[] { 0, 0, 0 }));
      GeValues.SetXYZ(OdGeVector3d.getCPtr(axis1), GeValues.A(swigCPtr, "uAxis", new double[] { 1, 0, 0 }));
      GeValues.SetXYZ(OdGeVector3d.getCPtr(axis2), GeValues.A(swigCPtr, "vAxis", new double[] { 0, 1, 0 }));
    }
  }

  public class OdGePlane : OdGePlanarEnt
  {
    public OdGePlane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGePlane obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdGePlane() : this(GeValues.NewValue("OdGePlane"), true)
    {
      GeValues.SetA(swigCPtr, "origin", new double[] { 0, 0, 0 });
      GeValues.SetA(swigCPtr, "uAxis", new double[] { 1, 0, 0 });
      GeValues.SetA(swigCPtr, "vAxis", new double[] { 0, 1, 0 });
    }

    public OdGePlane(OdGePoint3d origin, OdGeVector3d uAxis, OdGeVector3d vAxis) : this(GeValues.NewValue("OdGePlane"), true)
    {
      GeValues.SetA(swigCPtr, "origin", GeValues.XYZ(OdGePoint3d.getCPtr(origin)));
      GeValues.SetA(swigCPtr, "uAxis", GeValues.XYZ(OdGeVector3d.getCPtr(uAxis)));
      GeValues.SetA(swigCPtr, "vAxis", GeValues.XYZ(OdGeVector3d.getCPtr(vAxis)));
    }
  }
}
