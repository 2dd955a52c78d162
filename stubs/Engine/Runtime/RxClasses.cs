// Stand-in for the engine's runtime classes in Teigha.Core (class descriptors, modules, protocol
// reactors, iterators, dictionaries and the values put in them): thin wrappers over handle-table
// records, in SWIG style. Their pointer is the one OdRxObject keeps (OdRxObject.getCPtr).
using System;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdRxClass : OdRxObject
  {
    public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdRxClass obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    public static new OdRxClass cast(OdRxObject pObj)
    {
      IntPtr p = RxCall.Ptr("OdRxClass_cast", OdRxObject.getCPtr(pObj));
      return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), p, false);
    }

    public string name()
    {
      return (string)RxCall.Call("OdRxClass_name", typeof(string), getCPtr(this));
    }

    public OdRxObject create()
    {
      return Helpers.CreateOwned(typeof(OdRxObject), RxCall.Ptr("OdRxClass_create", getCPtr(this)));
    }
  }

  public class OdRxModule : OdRxObject
  {
    public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdRxModule obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    public virtual void initApp()
    {
      RxCall.Void("OdRxModule_initApp", getCPtr(this));
    }

    public virtual void uninitApp()
    {
      RxCall.Void("OdRxModule_uninitApp", getCPtr(this));
    }
  }

  public class OdRxProtocolReactor : OdRxObject
  {
    public OdRxProtocolReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }

  public class OdRxIterator : OdRxObject
  {
    public OdRxIterator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }

  public class OdRxDictionary : OdRxObject
  {
    public OdRxDictionary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    // The entry of that name, or null when there is none.
    public OdRxObject getAt(string key)
    {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RxCall.Ptr("OdRxDictionary_getAt", getCPtr(this), key), false);
    }

    // Puts the object under that name (kept like any setFoo(key, value)).
    public void putAt(string key, OdRxObject pObject)
    {
      RxCall.Void("OdRxDictionary_setAt", getCPtr(this), key, getCPtr(pObject));
    }
  }

  // A value put in a dictionary as an object.
  public class OdRxVariantValue : OdRxObject
  {
    public OdRxVariantValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdRxVariantValue(string value) : this(RxCall.Ptr("new_OdRxVariantValue", value), true)
    {
    }
  }

  public class OdRxDynamicLinker : OdRxObject
  {
    public OdRxDynamicLinker(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdRxModule loadApp(string applicationName, bool silent)
    {
      return (OdRxModule)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxModule), RxCall.Ptr("OdRxDynamicLinker_loadApp", getCPtr(this), applicationName, silent), false);
    }

    public OdRxModule loadApp(string applicationName)
    {
      return loadApp(applicationName, true);
    }
  }
}
