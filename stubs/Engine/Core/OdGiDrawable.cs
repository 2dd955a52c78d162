// Stands in for the native engine's Core wrapper type OdGiDrawable.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiDrawable : OdRxObject
  {
    public OdGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public enum DrawableType
    {
      kGeometry = 0
    }

    // The base keeps the graphics cache pointer in the record ("gsNode"); derived wrappers forward to
    // the engine instead.
    public virtual void setGsNode(OdGsCache pGsNode)
    {
      GeValues.Rec(getCPtr(this)).Values["gsNode"] = OdGsCache.getCPtr(pGsNode).Handle;
    }

    public virtual OdGsCache gsNode()
    {
      Record r = Handles.Get(getCPtr(this));
      IntPtr p = r != null && r.Values.TryGetValue("gsNode", out var v) && v is IntPtr q ? q : IntPtr.Zero;
      return (OdGsCache)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsCache), p, false);
    }

    public virtual bool isPersistent()
    {
      return false;
    }

    public virtual OdDbStub id()
    {
      return null;
    }

    public virtual OdGiDrawable.DrawableType drawableType()
    {
      return DrawableType.kGeometry;
    }
  }
}
