// Stand-in for the engine's core runtime wrapper Teigha.Core.OdRxObject: the base of every engine
// object wrapper; it holds a pointer into the stand-in's handle table (EngineStandIn.Handles).
using System;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdRxObject : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdRxObject(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxObject obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdRxObject()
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
            Handles.Release(swigCPtr.Handle);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static OdRxObject cast(OdRxObject pObj)
    {
      return Helpers.CreateOwned(typeof(OdRxObject), getCPtr(pObj).Handle);
    }

    public virtual OdRxClass isA()
    {
      return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RxCall.Ptr("OdRxObject_isA", swigCPtr), false);
    }

    public virtual OdRxObject queryX(OdRxClass protocolClass)
    {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RxCall.Ptr("OdRxObject_queryX", swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    }

    public virtual void copyFrom(OdRxObject pSource)
    {
      RxCall.Void("OdRxObject_copyFrom", swigCPtr, getCPtr(pSource));
    }

    public bool isKindOf(OdRxClass pClass)
    {
      return (bool)RxCall.Call("OdRxObject_isKindOf", typeof(bool), swigCPtr, OdRxClass.getCPtr(pClass));
    }
  }
}
