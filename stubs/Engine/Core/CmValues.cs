// Stands in for the native engine's Core wrapper types OdCmEntityColor, OdCmTransparency.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdCmEntityColor : ValueWrapper
  {
    public OdCmEntityColor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdCmEntityColor obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only by-layer and by-block exist in this stub; the engine's enum has more methods, such as
    /// kByColor.
    /// </summary>
    public enum Items_ColorMethod
    {
      kByLayer = 0xC0,
      kByBlock = 0xC1
    }
  }

  public class OdCmTransparency : ValueWrapper
  {
    public OdCmTransparency(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdCmTransparency obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
