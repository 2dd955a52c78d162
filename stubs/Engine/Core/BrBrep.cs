// Stands in for the native engine's Core wrapper types OdBrBrep, OdBrComplex, OdBrShell, OdBrFace, OdBrLoop, OdBrEdge, OdBrVertex.
// Values: topology is kept as child lists of unregistered Records: brep "complexes", complex "shells",
// shell "faces", face "loops", loop "edges"; face "orientToSurface" (bool); edge "curve" (a Ge curve
// Record), "vertex1"/"vertex2" (Records with "point" double[3]), "orientToLoop" (bool); brep "m"
// (double[16]) when it has a transformation. A brep nobody filled has no topology.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdBrBrep : OdRxObject
  {
    public OdBrBrep(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrBrep obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    public OdBrBrep() : this(GeValues.NewValue("OdBrBrep"), true)
    {
    }

    public bool getTransformation(OdGeMatrix3d xfm)
    {
      Record r = Handles.Get(getCPtr(this));
      if (r == null || !(r.Values.TryGetValue("m", out var m) && m is double[] a))
        return false;
      GeValues.Rec(OdGeMatrix3d.getCPtr(xfm)).Values["m"] = a.Clone();
      return true;
    }
  }

  public class OdBrComplex : OdBrEntity
  {
    public OdBrComplex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrComplex obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBrShell : OdBrEntity
  {
    public OdBrShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrShell obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBrFace : OdBrEntity
  {
    public OdBrFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrFace obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdBrFace() : this(GeValues.NewValue("OdBrFace"), true)
    {
    }

    public bool getOrientToSurface()
    {
      Record r = Handles.Get(swigCPtr);
      return r == null || !r.Values.TryGetValue("orientToSurface", out var v) || !(v is bool b) || b;
    }
  }

  public class OdBrLoop : OdBrEntity
  {
    public OdBrLoop(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrLoop obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBrEdge : OdBrEntity
  {
    public OdBrEdge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrEdge() : this(GeValues.NewValue("OdBrEdge"), true)
    {
    }

    // A copy of the edge's curve, or null when it has none.
    public OdGeCurve3d getCurve()
    {
      Record r = Handles.Get(swigCPtr);
      if (r == null || !(r.Values.TryGetValue("curve", out var c) && c is Record curve))
        return null;
      return new OdGeCurve3d(Handles.Add(GeValues.Clone(curve)), true);
    }

    public OdGe.EntityId getCurveType()
    {
      Record r = Handles.Get(swigCPtr);
      if (r == null || !(r.Values.TryGetValue("curve", out var c) && c is Record curve))
        return OdGe.EntityId.kEntity3d;
      IntPtr p = Handles.Add(GeValues.Clone(curve));
      try
      {
        return GeValues.EntityType(new HandleRef(null, p));
      }
      finally
      {
        Handles.Free(p);
      }
    }

    public bool getVertex1(OdBrVertex vertex)
    {
      return BrTopology.Take(swigCPtr, "vertex1", OdBrVertex.getCPtr(vertex));
    }

    public bool getVertex2(OdBrVertex vertex)
    {
      return BrTopology.Take(swigCPtr, "vertex2", OdBrVertex.getCPtr(vertex));
    }
  }

  public class OdBrVertex : OdBrEntity
  {
    public OdBrVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrVertex obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public OdBrVertex() : this(GeValues.NewValue("OdBrVertex"), true)
    {
    }

    public OdGePoint3d getPoint()
    {
      double[] p = GeValues.A(swigCPtr, "point", new double[] { 0, 0, 0 });
      return new OdGePoint3d(p[0], p[1], p[2]);
    }
  }
}

namespace EngineStandIn
{
  // Walks the topology lists kept in Br records (see the top of this file).
  public static class BrTopology
  {
    public static List<object> Children(HandleRef parent, string key)
    {
      Record r = Handles.Get(parent);
      return r != null && r.Values.TryGetValue(key, out var v) && v is List<object> l ? l : new List<object>();
    }

    // The wrapper record of target takes a copy of the child record stored under key.
    public static bool Take(HandleRef parent, string key, HandleRef target)
    {
      Record r = Handles.Get(parent);
      Record t = Handles.Get(target);
      if (r == null || t == null || !(r.Values.TryGetValue(key, out var v) && v is Record child))
        return false;
      GeValues.CopyValues(child, t);
      t.ClassName = child.ClassName;
      return true;
    }
  }
}
