// Stands in for the native engine's Core wrapper types OdBrEntity, OdBrMesh2d, OdBrMesh2dFilter.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdBrEntity : ValueWrapper
  {
    public OdBrEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrEntity obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBrMesh2d : ValueWrapper
  {
    public OdBrMesh2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrMesh2d obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdBrMesh2dFilter : ValueWrapper
  {
    public OdBrMesh2dFilter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdBrMesh2dFilter obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
