// Stands in for the native engine's Core wrapper types OdGiTextStyle, OdGiDgLinetypeModifiers, OdGiImageBGRA32.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdGiTextStyle : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGiTextStyle(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiTextStyle obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGiTextStyle()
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

  public class OdGiDgLinetypeModifiers : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGiDgLinetypeModifiers(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiDgLinetypeModifiers obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGiDgLinetypeModifiers()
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

  public class OdGiImageBGRA32 : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGiImageBGRA32(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiImageBGRA32 obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGiImageBGRA32()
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
