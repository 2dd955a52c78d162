// Stands in for the native engine's Core wrapper types OdGiGeometry, OdGiWorldDraw, OdGiViewportDraw, OdGiDrawableTraits, OdGiViewportTraits, OdGiSubEntityTraits.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiGeometry : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiGeometry obj)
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
  }

  public class OdGiWorldDraw : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiWorldDraw(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiWorldDraw obj)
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
  }

  public class OdGiViewportDraw : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiViewportDraw(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiViewportDraw obj)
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
  }

  public class OdGiDrawableTraits : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiDrawableTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiDrawableTraits obj)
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
  }

  public class OdGiViewportTraits : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiViewportTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiViewportTraits obj)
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

    public enum DefaultLightingType
    {
      kOneDistantLight = 0,
      kTwoDistantLights = 1,
      kBackLighting = 2
    }
  }

  public class OdGiSubEntityTraits : OdGiDrawableTraits
  {
    private HandleRef swigCPtr;

    public OdGiSubEntityTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiSubEntityTraits obj)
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
  }
}
