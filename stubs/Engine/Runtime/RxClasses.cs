// Stand-in for the engine's runtime classes in Teigha.Core (class descriptors, modules, protocol
// reactors, iterators, dictionaries): thin wrappers over handle-table records, in SWIG style.
using System;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdRxClass : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxClass obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public static new OdRxClass cast(OdRxObject pObj)
    {
      IntPtr p = RxCall.Ptr("OdRxClass_cast", OdRxObject.getCPtr(pObj));
      return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), p, false);
    }

    public static new OdRxClass desc()
    {
      return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RxCall.Ptr("OdRxClass_desc"), false);
    }

    public string name()
    {
      return (string)RxCall.Call("OdRxClass_name", typeof(string), swigCPtr);
    }

    public OdRxObject create()
    {
      IntPtr cPtr = RxCall.Ptr("OdRxClass_create", swigCPtr);
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
      {
        mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), cPtr, true));
        return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), cPtr, false);
      }
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), cPtr, true);
    }

    public bool isDerivedFrom(OdRxClass pClass)
    {
      return (bool)RxCall.Call("OdRxClass_isDerivedFrom", typeof(bool), swigCPtr, getCPtr(pClass));
    }
  }

  public class OdRxModule : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxModule obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public virtual void initApp()
    {
      RxCall.Void("OdRxModule_initApp", swigCPtr);
    }

    public virtual void uninitApp()
    {
      RxCall.Void("OdRxModule_uninitApp", swigCPtr);
    }

    public string moduleName()
    {
      return (string)RxCall.Call("OdRxModule_moduleName", typeof(string), swigCPtr);
    }
  }

  public class OdRxProtocolReactor : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxProtocolReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxProtocolReactor obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }
  }

  public class OdRxIterator : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxIterator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxIterator obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public virtual bool done()
    {
      return (bool)RxCall.Call("OdRxIterator_done", typeof(bool), swigCPtr);
    }

    public virtual bool next()
    {
      return (bool)RxCall.Call("OdRxIterator_next", typeof(bool), swigCPtr);
    }

    public virtual OdRxObject getObject()
    {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RxCall.Ptr("OdRxIterator_getObject", swigCPtr), false);
    }
  }

  public class OdRxDictionary : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxDictionary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxDictionary obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    // The entry of that name, or null when there is none.
    public OdRxObject getAt(string key)
    {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RxCall.Ptr("OdRxDictionary_getAt", swigCPtr, key), false);
    }

    public OdRxObject putAt(string key, OdRxObject pObject)
    {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RxCall.Ptr("OdRxDictionary_putAt", swigCPtr, key, OdRxObject.getCPtr(pObject)), false);
    }

    public bool has(string key)
    {
      return (bool)RxCall.Call("OdRxDictionary_has", typeof(bool), swigCPtr, key);
    }
  }

  public class OdRxDynamicLinker : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdRxDynamicLinker(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxDynamicLinker obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public OdRxModule loadModule(string moduleFileName, bool silent)
    {
      return (OdRxModule)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxModule), RxCall.Ptr("OdRxDynamicLinker_loadModule", swigCPtr, moduleFileName, silent), false);
    }

    public OdRxModule loadModule(string moduleFileName)
    {
      return loadModule(moduleFileName, true);
    }

    public OdRxModule loadApp(string applicationName, bool silent)
    {
      return (OdRxModule)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxModule), RxCall.Ptr("OdRxDynamicLinker_loadApp", swigCPtr, applicationName, silent), false);
    }

    public OdRxModule loadApp(string applicationName)
    {
      return loadApp(applicationName, true);
    }

    public bool unloadModule(string moduleName)
    {
      return (bool)RxCall.Call("OdRxDynamicLinker_unloadModule", typeof(bool), swigCPtr, moduleName);
    }
  }
}
