// Stands in for the native engine's Core wrapper types OdGiRasterImage, OdGiRasterImageDesc.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiRasterImage : OdRxObject
  {
    public OdGiRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdGiRasterImage obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    /// <summary>
    /// Only kInch is listed; the engine's enum has the other units too.
    /// </summary>
    public enum Units
    {
      kInch = 5
    }
  }

  public class OdGiRasterImageDesc : OdGiRasterImage
  {
    public OdGiRasterImageDesc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    // A plain image description: "pixelWidth", "pixelHeight", "units".
    public static OdGiRasterImageDesc createObject(uint pixelWidth, uint pixelHeight, OdGiRasterImage.Units imageUnits)
    {
      IntPtr cPtr = Handles.New("OdGiRasterImageDesc");
      Record r = Handles.Get(cPtr);
      r.Values["pixelWidth"] = pixelWidth;
      r.Values["pixelHeight"] = pixelHeight;
      r.Values["units"] = imageUnits;
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
      {
        mt.AddObject(new OdGiRasterImageDesc(cPtr, true));
        return new OdGiRasterImageDesc(cPtr, false);
      }
      return new OdGiRasterImageDesc(cPtr, true);
    }
  }
}
