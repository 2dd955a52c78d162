// Stand-in for the native drawing-database engine's entry points: every TD_DbPINVOKE member hands
// its name and arguments to Native.Invoke, which dispatches them over the handle table.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace EngineStandIn
{
  public static class Native
  {
    [ThreadStatic] static Exception pending;

    public static bool Pending => pending != null;

    // Returns the pending exception and clears it.
    public static Exception Retrieve()
    {
      Exception e = pending;
      pending = null;
      return e;
    }

    // The first failure wins until it is retrieved, as with the engine's pending exception.
    public static void SetPending(Exception e)
    {
      if (e != null && pending == null)
        pending = e;
    }

    internal static OdError LicenceRefused()
    {
      return new OdError(OdResult.eLicenseFailed, "Licence activation is refused by the engine stand-in: it has no licence to check, so activation never succeeds.");
    }

    // Never throws: a failure becomes the pending exception and the default of returnType comes back.
    // names: the wrapper parameter of each argument (lower case, "&" for a ref/out slot), if known.
    public static object Invoke(string entry, Type returnType, object[] args, string[] names = null)
    {
      try
      {
        object r = Dispatcher.Dispatch(entry, returnType, args ?? new object[0], names);
        return Convert(r, returnType);
      }
      catch (Exception e)
      {
        while (e is TargetInvocationException && e.InnerException != null)
          e = e.InnerException;
        SetPending(e);
        return Default(returnType);
      }
    }

    internal static object Default(Type t)
    {
      if (t == typeof(string))
        return "";
      if (t == null || t == typeof(void) || !t.IsValueType)
        return null;
      return Activator.CreateInstance(t);
    }

    // A boxed value of exactly type t (the default when v does not fit).
    internal static object Convert(object v, Type t)
    {
      if (t == null || t == typeof(void))
        return null;
      if (v == null)
        return Default(t);
      if (v.GetType() == t)
        return v;
      if (t == typeof(IntPtr))
      {
        if (v is Record r) return Handles.Out(r);
        if (v is HandleRef h) return h.Handle;
        if (v is long l) return new IntPtr(l);
        return IntPtr.Zero;
      }
      if (t == typeof(string))
        return v is Record || v is IntPtr ? null : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
      if (t.IsEnum)
        return Enum.ToObject(t, ToLong(v));
      if (t == typeof(bool))
      {
        if (v is Record || v is IntPtr) return v is Record || (IntPtr)v != IntPtr.Zero;
        return v is string s ? s.Length > 0 : ToDouble(v) != 0;
      }
      if (t.IsPrimitive && (v is IConvertible) && !(v is string))
      {
        try
        {
          if (t == typeof(double) || t == typeof(float))
            return System.Convert.ChangeType(ToDouble(v), t);
          if (v is double d) return System.Convert.ChangeType(unchecked((long)d), t);
          if (v is float f) return System.Convert.ChangeType(unchecked((long)f), t);
          return ConvertInteger(v, t);
        }
        catch (OverflowException)
        {
          return Default(t);
        }
      }
      return Default(t);
    }

    static object ConvertInteger(object v, Type t)
    {
      long l = ToLong(v);
      unchecked
      {
        if (t == typeof(int)) return (int)l;
        if (t == typeof(uint)) return (uint)l;
        if (t == typeof(short)) return (short)l;
        if (t == typeof(ushort)) return (ushort)l;
        if (t == typeof(byte)) return (byte)l;
        if (t == typeof(sbyte)) return (sbyte)l;
        if (t == typeof(long)) return l;
        if (t == typeof(ulong)) return v is ulong u ? u : (ulong)l;
        if (t == typeof(char)) return (char)l;
        if (t == typeof(IntPtr)) return new IntPtr(l);
        if (t == typeof(bool)) return l != 0;
      }
      return Default(t);
    }

    internal static long ToLong(object v)
    {
      switch (v)
      {
        case null: return 0;
        case bool b: return b ? 1 : 0;
        case ulong u: return unchecked((long)u);
        case double d: return (long)d;
        case float f: return (long)f;
        case Enum e: return System.Convert.ToInt64(e);
        case IntPtr p: return p.ToInt64();
        case string s: return long.TryParse(s, out var l) ? l : 0;
        case IConvertible c: return c.ToInt64(System.Globalization.CultureInfo.InvariantCulture);
        default: return 0;
      }
    }

    internal static double ToDouble(object v)
    {
      switch (v)
      {
        case null: return 0;
        case bool b: return b ? 1 : 0;
        case Enum e: return System.Convert.ToInt64(e);
        case string s: return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
        case IConvertible c: return c.ToDouble(System.Globalization.CultureInfo.InvariantCulture);
        default: return 0;
      }
    }
  }

  // Calls from the Teigha.Core runtime classes into the dispatcher: a pending failure is thrown.
  internal static class RxCall
  {
    public static object Call(string entry, Type ret, params object[] args)
    {
      object r = Native.Invoke(entry, ret, args);
      if (Native.Pending) throw Native.Retrieve();
      return r;
    }

    public static IntPtr Ptr(string entry, params object[] args) => (IntPtr)Call(entry, typeof(IntPtr), args);

    public static void Void(string entry, params object[] args) => Call(entry, typeof(void), args);
  }

  // The wrapper types by simple name (Teigha.TD, Teigha.Core, Teigha.PRC), found by reflection over
  // the loaded assemblies, and the class hierarchy they give.
  public static class TypeMap
  {
    static Dictionary<string, Type> types = new Dictionary<string, Type>();
    static int assemblyCount = -1;
    static readonly object sync = new object();

    static void Refresh()
    {
      Assembly[] all = AppDomain.CurrentDomain.GetAssemblies();
      if (all.Length == assemblyCount)
        return;
      var map = new Dictionary<string, Type>();
      foreach (Assembly a in all)
      {
        Type[] ts;
        try { ts = a.GetTypes(); }
        catch (ReflectionTypeLoadException e) { ts = e.Types; }
        catch { continue; }
        foreach (Type t in ts)
        {
          if (t == null || t.IsNested || t.Namespace == null)
            continue;
          if (t.Namespace != "Teigha.TD" && t.Namespace != "Teigha.Core" && t.Namespace != "Teigha.PRC")
            continue;
          // A Teigha.TD type wins over a Core one of the same name.
          if (!map.ContainsKey(t.Name) || t.Namespace == "Teigha.TD")
            map[t.Name] = t;
        }
      }
      types = map;
      assemblyCount = all.Length;
      Dispatcher.ClearSplitCache();
    }

    public static Type Find(string name)
    {
      if (name == null)
        return null;
      lock (sync)
      {
        Refresh();
        return types.TryGetValue(name, out var t) ? t : null;
      }
    }

    public static bool Has(string name) => Find(name) != null;

    // Whether class cls is baseName or derives from it (by simple names).
    public static bool Derives(string cls, string baseName)
    {
      if (cls == null || baseName == null)
        return false;
      if (cls == baseName || baseName == "OdRxObject")
        return true;
      for (Type t = Find(cls); t != null; t = t.BaseType)
        if (t.Name == baseName)
          return true;
      return false;
    }

    // Value-like classes (ids, Ge values, arrays, colours, ...) are copied; engine objects shared.
    public static bool IsValueClass(string cls)
    {
      Type t = Find(cls);
      if (t != null)
        return !typeof(OdRxObject).IsAssignableFrom(t);
      return cls.StartsWith("OdGe") || cls.EndsWith("Array") || cls.EndsWith("ObjectId") || cls.EndsWith("Id")
        || cls == "OdDbHandle" || cls.StartsWith("OdCm") || cls == "OdDbAuditInfo";
    }
  }

  // Class records (one per class name), modules and services: permanent records.
  public static class Rx
  {
    static readonly Dictionary<string, Record> permanent = new Dictionary<string, Record>();

    public static IntPtr Permanent(string cls, string key)
    {
      lock (permanent)
      {
        if (!permanent.TryGetValue(cls + "|" + key, out var r))
        {
          r = new Record(cls) { Permanent = true };
          permanent[cls + "|" + key] = r;
          Handles.Add(r);
        }
        return r.Ptr;
      }
    }

    public static Record ClassRecord(string name)
    {
      Record r = Handles.Get(Permanent("OdRxClass", name));
      r.Values["name"] = name;
      return r;
    }

    public static Record Module(string name)
    {
      // A module loaded under the name of its wrapper class is a record of that class.
      return Handles.Get(Permanent(TypeMap.Derives(name, "OdRxModule") ? name : "OdRxModule", name));
    }
  }
}
