// Stands in for the native engine's Core wrapper type OdGsLight.
// Values read by the base: "type", "intensity", "position", "target", "direction" (double[3]), "attenuation".
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGsLight : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGsLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGsLight obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            swigCMemOwn = false;
            Handles.Release(swigCPtr.Handle);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    // The base reads the light's record; derived wrappers forward to the engine.
    public virtual Teigha.LightType type()
    {
      Record r = Handles.Get(swigCPtr);
      return r != null && r.Values.TryGetValue("type", out var v) && v != null ? (Teigha.LightType)Convert.ToInt32(v) : default(Teigha.LightType);
    }

    public virtual double intensity()
    {
      return GeValues.D(swigCPtr, "intensity", 1.0);
    }

    public virtual OdGePoint3d position()
    {
      double[] p = GeValues.A(swigCPtr, "position", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public virtual OdGePoint3d target()
    {
      double[] p = GeValues.A(swigCPtr, "target", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public virtual OdGeVector3d direction()
    {
      double[] p = GeValues.A(swigCPtr, "direction", new double[] { 0, 0, -1 });
      return new OdGeVector3d(p[0], p[1], p[2]);
    }

    public virtual Teigha.LightAttenuation attenuation()
    {
      Record r = Handles.Get(swigCPtr);
      return r != null && r.Values.TryGetValue("attenuation", out var v) && v != null ? (Teigha.LightAttenuation)Convert.ToInt32(v) : default(Teigha.LightAttenuation);
    }

    public virtual Teigha.LightType vb_type()
    {
      return type();
    }

    public virtual OdGePoint3d vb_position()
    {
      return position();
    }

    public virtual OdGeVector3d vb_direction()
    {
      return direction();
    }

    public virtual OdGePoint3d vb_target()
    {
      return target();
    }
  }
}

// The light's kind and fall-off, named unqualified by the light wrappers of Teigha.TD (which do not
// import Teigha.Core), so they sit in the enclosing namespace Teigha.
namespace Teigha
{
  public enum LightType
  {
  }

  public enum LightAttenuation
  {
  }
}
