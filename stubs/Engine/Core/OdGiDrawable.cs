// Stands in for the native engine's Core wrapper type OdGiDrawable.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiDrawable : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiDrawable obj)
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

    public enum DrawableType
    {
      kGeometry = 0,
      kDistantLight = 1,
      kPointLight = 2,
      kSpotLight = 3
    }

    // The base keeps the graphics cache pointer in the record ("gsNode"); derived wrappers forward to
    // the engine instead.
    public virtual void setGsNode(OdGsCache pGsNode)
    {
      GeValues.Rec(swigCPtr).Values["gsNode"] = OdGsCache.getCPtr(pGsNode).Handle;
    }

    public virtual OdGsCache gsNode()
    {
      Record r = Handles.Get(swigCPtr);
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

    public virtual uint subSetAttributes(OdGiDrawableTraits traits)
    {
      return 0;
    }

    public virtual bool subWorldDraw(OdGiWorldDraw wd)
    {
      return true;
    }

    public virtual void subViewportDraw(OdGiViewportDraw vd)
    {
    }
  }
}
