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
    public OdGsLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    // The base reads the light's record; derived wrappers forward to the engine.
    public virtual Teigha.LightType type()
    {
      Record r = Handles.Get(getCPtr(this));
      return r != null && r.Values.TryGetValue("type", out var v) && v != null ? (Teigha.LightType)Convert.ToInt32(v) : default(Teigha.LightType);
    }

    public virtual double intensity()
    {
      return GeValues.D(getCPtr(this), "intensity", 1.0);
    }

    public virtual OdGePoint3d position()
    {
      double[] p = GeValues.A(getCPtr(this), "position", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public virtual OdGePoint3d target()
    {
      double[] p = GeValues.A(getCPtr(this), "target", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }

    public virtual OdGeVector3d direction()
    {
      double[] p = GeValues.A(getCPtr(this), "direction", new double[] { 0, 0, -1 });
      return new OdGeVector3d(p[0], p[1], p[2]);
    }

    public virtual Teigha.LightAttenuation attenuation()
    {
      Record r = Handles.Get(getCPtr(this));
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
