// Stands in for the native engine's Core wrapper types OdCmEntityColor, OdCmTransparency.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdCmEntityColor : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdCmEntityColor(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdCmEntityColor obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdCmEntityColor()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            swigCMemOwn = false;
            Handles.Free(swigCPtr.Handle);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public enum Items_ColorMethod
    {
      kByLayer = 0xC0,
      kByBlock = 0xC1,
      kByColor = 0xC2,
      kByACI = 0xC3,
      kByPen = 0xC4,
      kForeground = 0xC5,
      kLayerOff = 0xC6,
      kLayerFrozen = 0xC7,
      kNone = 0xC8
    }
  }

  public class OdCmTransparency : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdCmTransparency(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdCmTransparency obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdCmTransparency()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            swigCMemOwn = false;
            Handles.Free(swigCPtr.Handle);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }
}
