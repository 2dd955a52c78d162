// Stand-in for the engine's small runtime helpers in Teigha.Core: result codes, the engine error,
// the delegate keep-alive list and the pointer/string marshalling helpers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.Core
{
  public enum OdResult
  {
    eOk = 0,
    eInvalidInput,
    eKeyNotFound,
    eDuplicateKey,
    eNullObjectId,
    eNullPtr,
    eCantOpenFile,
    eFileNotFound,
    eEndOfFile,
    eBadDwgHeader,
    eDegenerateGeometry,
    eUndefined,
    eLicenseFailed
  }

  public class OdError : Exception
  {
    readonly OdResult result;
    private HandleRef swigCPtr;

    public OdError(OdResult code) : this(code, "engine error " + code)
    {
    }

    public OdError(OdResult code, string message) : base(message)
    {
      this.result = code;
    }

    public OdResult code()
    {
      return result;
    }

    public static HandleRef getCPtr(OdError obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  public static class DelegateHolder
  {
    static readonly List<Delegate> delegates = new List<Delegate>();

    // Keeps the delegate reachable while the engine holds its function pointer.
    public static void Add(Delegate d)
    {
      if (d == null)
        return;
      lock (delegates)
        delegates.Add(d);
    }
  }

  public static class OdMarshalHelper
  {
    // The wrapper of the record's own class over the pointer (not owning), or null.
    public static T PtrToObject<T>(IntPtr ptr) where T : class
    {
      return Helpers.Create(typeof(T), ptr, false) as T;
    }
  }

  public static class OdString2StringConvHelper
  {
    // A native ANSI copy of the string (the engine takes it over).
    public static IntPtr StringToOdAnsiString(string s)
    {
      return s == null ? IntPtr.Zero : Marshal.StringToCoTaskMemAnsi(s);
    }
  }
}
