// Stands in for the native engine's Core wrapper types OdGiVariant, OdGiVisualStyle, OdGiEdgeStyle, OdGiFaceStyle, OdGiDisplayStyle.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiVariant : OdRxObject
  {
    public OdGiVariant(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiVariant obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiVisualStyle : OdRxObject
  {
    public OdGiVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Only some of the engine's types are listed, each keeping its engine number.
    /// </summary>
    public enum Type
    {
      kFlat = 0,
      kFlatWithEdges = 1,
      k2DWireframe = 4,
      k3DWireframe = 5,
      kHidden = 6,
      kRealistic = 8,
      kConceptual = 9,
      kSketchy = 24,
      kXRay = 25
    }
  }

  public class OdGiEdgeStyle : OdRxObject
  {
    public OdGiEdgeStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiEdgeStyle obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiFaceStyle : OdRxObject
  {
    public OdGiFaceStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiFaceStyle obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGiDisplayStyle : OdRxObject
  {
    public OdGiDisplayStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiDisplayStyle obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }
}
