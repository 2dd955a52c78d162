// Stands in for the native engine's Core wrapper types OdGiGeometry, OdGiWorldDraw, OdGiViewportDraw, OdGiDrawableTraits, OdGiViewportTraits, OdGiSubEntityTraits.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiGeometry : OdRxObject
  {
    public OdGiGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiGeometry obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiWorldDraw : OdRxObject
  {
    public OdGiWorldDraw(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiWorldDraw obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiViewportDraw : OdRxObject
  {
    public OdGiViewportDraw(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiViewportDraw obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiDrawableTraits : OdRxObject
  {
    public OdGiDrawableTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiDrawableTraits obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiViewportTraits : OdRxObject
  {
    public OdGiViewportTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// No members here, unlike the engine's enum of default lighting kinds.
    /// </summary>
    public enum DefaultLightingType
    {
    }
  }

  public class OdGiSubEntityTraits : OdGiDrawableTraits
  {
    public OdGiSubEntityTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiSubEntityTraits obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }
}
