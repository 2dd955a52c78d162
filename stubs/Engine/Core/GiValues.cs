// Stands in for the native engine's Core wrapper types OdGiTextStyle, OdGiDgLinetypeModifiers, OdGiImageBGRA32.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiTextStyle : ValueWrapper
  {
    public OdGiTextStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiTextStyle obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGiDgLinetypeModifiers : ValueWrapper
  {
    public OdGiDgLinetypeModifiers(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiDgLinetypeModifiers obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdGiImageBGRA32 : ValueWrapper
  {
    public OdGiImageBGRA32(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiImageBGRA32 obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
