// Stands in for the native engine's Core wrapper types OdGsCache, OdGsView, OdGsModel.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGsCache : OdRxObject
  {
    public OdGsCache(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGsCache obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGsView : OdRxObject
  {
    public OdGsView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGsView obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }

  public class OdGsModel : OdRxObject
  {
    public OdGsModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGsModel obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }
}
