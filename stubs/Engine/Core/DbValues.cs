// Stands in for the native engine's Core wrapper types OdDbHandle, OdDbSubentId, OdDbStub.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdDbHandle : ValueWrapper
  {
    public OdDbHandle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdDbHandle obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    // Values: "value" (ulong); the text form is hexadecimal.
    public OdDbHandle(string value) : this(GeValues.NewValue("OdDbHandle"), true)
    {
      ulong v = 0;
      if (!string.IsNullOrEmpty(value))
        ulong.TryParse(value, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out v);
      GeValues.Rec(swigCPtr).Values["value"] = v;
    }

    public override string ToString()
    {
      Record r = Handles.Get(swigCPtr);
      ulong v = r != null && r.Values.TryGetValue("value", out var o) && o != null ? Convert.ToUInt64(o) : 0UL;
      return v.ToString("X", System.Globalization.CultureInfo.InvariantCulture);
    }
  }

  public class OdDbSubentId : ValueWrapper
  {
    public OdDbSubentId(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdDbSubentId obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public class OdDbStub : ValueWrapper
  {
    public OdDbStub(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }
}
