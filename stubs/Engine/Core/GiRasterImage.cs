// Stands in for the native engine's Core wrapper types OdGiRasterImage, OdGiRasterImageDesc.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiRasterImage : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdGiRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiRasterImage obj)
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

    public enum Units
    {
      kNone = 0,
      kMillimeter = 1,
      kCentimeter = 2,
      kMeter = 3,
      kKilometer = 4,
      kInch = 5,
      kFoot = 6
    }
  }

  public class OdGiRasterImageDesc : OdGiRasterImage
  {
    private HandleRef swigCPtr;

    public OdGiRasterImageDesc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiRasterImageDesc obj)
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
