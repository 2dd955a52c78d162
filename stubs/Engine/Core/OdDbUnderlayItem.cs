// Stands in for the native engine's Core wrapper type OdDbUnderlayItem.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdDbUnderlayItem : OdRxObject
  {
    public OdDbUnderlayItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdDbUnderlayItem obj)
    {
      return OdRxObject.getCPtr(obj);
    }
  }
}
