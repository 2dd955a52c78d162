// Stands in for the native engine's Core wrapper types OdBrTraverser, OdBrBrepComplexTraverser, OdBrComplexShellTraverser, OdBrShellFaceTraverser, OdBrFaceLoopTraverser, OdBrLoopEdgeTraverser.
// A traverser keeps the list it walks ("list", the parent's child list) and its position ("index").
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdBrTraverser : ValueWrapper
  {
    public OdBrTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected void start(HandleRef parent, string key)
    {
      Record r = GeValues.Rec(swigCPtr);
      r.Values["list"] = BrTopology.Children(parent, key);
      r.Values["index"] = 0;
    }

    // The current child as a new record of its own (a copy), or null past the end.
    protected IntPtr current()
    {
      Record r = Handles.Get(swigCPtr);
      if (r == null || !(r.Values.TryGetValue("list", out var l) && l is List<object> list))
        return IntPtr.Zero;
      int i = (int)r.Values["index"];
      return i < list.Count && list[i] is Record child ? Handles.Add(GeValues.Clone(child)) : IntPtr.Zero;
    }

    public bool done()
    {
      Record r = Handles.Get(swigCPtr);
      if (r == null || !(r.Values.TryGetValue("list", out var l) && l is List<object> list))
        return true;
      return (int)r.Values["index"] >= list.Count;
    }

    public void next()
    {
      Record r = Handles.Get(swigCPtr);
      if (r != null && r.Values.TryGetValue("index", out var i))
        r.Values["index"] = (int)i + 1;
    }
  }

  public class OdBrBrepComplexTraverser : OdBrTraverser
  {
    public OdBrBrepComplexTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrBrepComplexTraverser() : this(GeValues.NewValue("OdBrBrepComplexTraverser"), true)
    {
    }

    public void setBrep(OdBrBrep brep)
    {
      start(OdBrBrep.getCPtr(brep), "complexes");
    }

    public OdBrComplex getComplex()
    {
      IntPtr p = current();
      return p == IntPtr.Zero ? null : new OdBrComplex(p, true);
    }
  }

  public class OdBrComplexShellTraverser : OdBrTraverser
  {
    public OdBrComplexShellTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrComplexShellTraverser() : this(GeValues.NewValue("OdBrComplexShellTraverser"), true)
    {
    }

    public void setComplex(OdBrComplex complex)
    {
      start(OdBrComplex.getCPtr(complex), "shells");
    }

    public OdBrShell getShell()
    {
      IntPtr p = current();
      return p == IntPtr.Zero ? null : new OdBrShell(p, true);
    }
  }

  public class OdBrShellFaceTraverser : OdBrTraverser
  {
    public OdBrShellFaceTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrShellFaceTraverser() : this(GeValues.NewValue("OdBrShellFaceTraverser"), true)
    {
    }

    public void setShell(OdBrShell shell)
    {
      start(OdBrShell.getCPtr(shell), "faces");
    }

    public OdBrFace getFace()
    {
      IntPtr p = current();
      return p == IntPtr.Zero ? null : new OdBrFace(p, true);
    }
  }

  public class OdBrFaceLoopTraverser : OdBrTraverser
  {
    public OdBrFaceLoopTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrFaceLoopTraverser() : this(GeValues.NewValue("OdBrFaceLoopTraverser"), true)
    {
    }

    public void setFace(OdBrFace face)
    {
      start(OdBrFace.getCPtr(face), "loops");
    }

    public OdBrLoop getLoop()
    {
      IntPtr p = current();
      return p == IntPtr.Zero ? null : new OdBrLoop(p, true);
    }
  }

  public class OdBrLoopEdgeTraverser : OdBrTraverser
  {
    public OdBrLoopEdgeTraverser(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdBrLoopEdgeTraverser() : this(GeValues.NewValue("OdBrLoopEdgeTraverser"), true)
    {
    }

    public void setLoop(OdBrLoop loop)
    {
      start(OdBrLoop.getCPtr(loop), "edges");
    }

    public OdBrEdge getEdge()
    {
      IntPtr p = current();
      return p == IntPtr.Zero ? null : new OdBrEdge(p, true);
    }

    public bool getEdgeOrientToLoop()
    {
      IntPtr p = current();
      if (p == IntPtr.Zero)
        return true;
      Record r = Handles.Get(p);
      Handles.Free(p);
      return !r.Values.TryGetValue("orientToLoop", out var v) || !(v is bool b) || b;
    }
  }
}
