// Stand-in for the native drawing-database engine: the dispatcher that turns an entry-point name
// (SWIG style: new_X, delete_X, X_member, X_field_get/_set, overloads __SWIG_n) into work on the
// handle table. Special behaviour (database, tables, ids, ...) is registered in Database.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace EngineStandIn
{
  public sealed class Call
  {
    public string Cls, Member;
    public Type Ret;
    public object[] Args;
    public Record Self;

    public int N => Args.Length;
    public Record Rec(int i) => i < Args.Length ? Dispatcher.RecordOf(Args[i]) : null;
    public bool IsStr(int i) => i < Args.Length && Args[i] is string;
    public string Str(int i) => i < Args.Length ? Args[i] as string : null;
    public bool IsInt(int i) => i < Args.Length && (Args[i] is int || Args[i] is uint || Args[i] is short || Args[i] is ushort || Args[i] is long || Args[i] is byte || Args[i] is sbyte || Args[i] is ulong);
    public bool Bool(int i, bool d) => i < Args.Length && Args[i] is bool b ? b : d;
    public long Int(int i, long d) => IsInt(i) ? Native.ToLong(Args[i]) : d;
  }

  public static class Dispatcher
  {
    public delegate object Handler(Call c);
    // Returned by a handler that leaves the call to the next handler or the generic rules.
    public static readonly object NotHandled = new object();

    static readonly Regex swigSuffix = new Regex(@"__SWIG_\d+$", RegexOptions.Compiled);
    static readonly Dictionary<string, List<Handler>> handlers = new Dictionary<string, List<Handler>>();
    static readonly Dictionary<string, string[]> splitCache = new Dictionary<string, string[]>();

    static Dispatcher()
    {
      Database.RegisterAll();
      Geometry.RegisterAll();
      Lists.RegisterAll();
      Filers.RegisterAll();
      XRefs.RegisterAll();
      Entities.RegisterAll();
    }

    public static void Register(string member, Handler h)
    {
      lock (handlers)
      {
        if (!handlers.TryGetValue(member, out var l))
          handlers[member] = l = new List<Handler>();
        l.Add(h);
      }
    }

    internal static void ClearSplitCache()
    {
      lock (splitCache)
        splitCache.Clear();
    }

    // Class and member of "Class_member": the longest prefix that names a wrapper type, else the
    // part before the first '_'.
    public static void Split(string name, out string cls, out string member)
    {
      lock (splitCache)
      {
        if (splitCache.TryGetValue(name, out var s))
        {
          cls = s[0];
          member = s[1];
          return;
        }
      }
      cls = null;
      member = name;
      for (int i = name.LastIndexOf('_'); i > 0; i = name.LastIndexOf('_', i - 1))
      {
        if (TypeMap.Has(name.Substring(0, i)))
        {
          cls = name.Substring(0, i);
          member = name.Substring(i + 1);
          break;
        }
      }
      if (cls == null)
      {
        int i = name.IndexOf('_');
        if (i > 0)
        {
          cls = name.Substring(0, i);
          member = name.Substring(i + 1);
        }
        else
          cls = "";
      }
      lock (splitCache)
        splitCache[name] = new[] { cls, member };
    }

    public static object Dispatch(string entry, Type ret, object[] args)
    {
      string name = swigSuffix.Replace(entry, "");
      if (name == "odInitialize")
        throw Native.LicenceRefused();
      if (name.StartsWith("new_"))
        return NewRecord(name.Substring(4), args);
      if (name.StartsWith("delete_"))
      {
        if (args.Length > 0)
          Handles.Release(PtrOf(args[0]));
        return null;
      }
      Split(name, out string cls, out string member);
      Call c = new Call { Cls = cls, Member = member, Ret = ret, Args = args };
      c.Self = args.Length > 0 ? RecordOf(args[0]) : null;
      List<Handler> list = null;
      lock (handlers)
        handlers.TryGetValue(member, out list);
      if (list != null)
        foreach (Handler h in list)
        {
          object r = h(c);
          if (r != NotHandled)
            return r;
        }
      return Generic(c);
    }

    public static Record RecordOf(object a)
    {
      switch (a)
      {
        case HandleRef h: return Handles.Get(h.Handle);
        case IntPtr p: return Handles.Get(p);
        case Record r: return r;
        default: return null;
      }
    }

    public static IntPtr PtrOf(object a)
    {
      switch (a)
      {
        case HandleRef h: return h.Handle;
        case IntPtr p: return p;
        case Record r: return r.Ptr;
        default: return IntPtr.Zero;
      }
    }

    // A new record of class cls (value-like classes are values); a copy constructor copies.
    public static Record NewRecord(string cls, object[] args)
    {
      Record r = new Record(cls, TypeMap.IsValueClass(cls));
      if (args != null)
      {
        if (args.Length == 1 && RecordOf(args[0]) is Record src && src.ClassName == cls)
          Handles.CopyInto(r, src);
        else
          for (int i = 0; i < args.Length; i++)
            r.Values["ctor" + i] = In(args[i]);
      }
      Database.Init(r);
      Handles.Add(r);
      return r;
    }

    // What a record keeps of an argument: value records by copy, engine objects by reference.
    public static object In(object a)
    {
      switch (a)
      {
        case HandleRef h:
          {
            Record r = Handles.Get(h.Handle);
            return r == null ? null : r.IsValue ? Handles.Clone(r) : (object)r;
          }
        case IntPtr p:
          {
            if (p == IntPtr.Zero) return null;
            Record r = Handles.Get(p);
            return r == null ? (object)p : r.IsValue ? Handles.Clone(r) : r;
          }
        default:
          return a;
      }
    }

    public static void Store(Record self, string key, object value)
    {
      if (self.Values.TryGetValue(key, out var old) && old is Record o && !o.IsValue)
        o.Refs--;
      if (value is Record n && !n.IsValue)
        n.Refs++;
      self.Values[key] = value;
    }

    static string Lower(string s) => s.ToLowerInvariant();

    // Writes a stored string or number into an out/ref slot of the call.
    static bool Fill(Call c, int i, object v)
    {
      object slot = c.Args[i];
      if (slot is IntPtr && v is string s)
        c.Args[i] = Marshal.StringToCoTaskMemUni(s);
      else if (slot != null && (slot.GetType().IsPrimitive || slot.GetType().IsEnum))
        c.Args[i] = Native.Convert(v, slot.GetType());
      else
        c.Args[i] = v;
      return true;
    }

    // Whether the record is of the class that the class record names, or derives from it.
    static bool IsKindOf(Record self, Record classRecord)
    {
      string want = Database.NameOf(classRecord);
      return self != null && want != null && TypeMap.Derives(self.ClassName, want);
    }

    static bool Prefixed(string m, string p) => m.Length > p.Length && m.StartsWith(p) && char.IsUpper(m[p.Length]);

    static object Generic(Call c)
    {
      Record self = c.Self;
      switch (c.Member)
      {
        case "SWIGUpcast":
          return c.N > 0 ? PtrOf(c.Args[0]) : IntPtr.Zero;
        case "cast":
          return self != null && !self.IsValue && TypeMap.Derives(self.ClassName, c.Cls) ? self.Ptr : IntPtr.Zero;
        case "desc":
          return Rx.ClassRecord(c.Cls);
        case "isA":
          return Rx.ClassRecord(self != null ? self.ClassName : c.Cls);
        case "getRealClassName":
          return self != null ? self.ClassName : c.Cls;
        case "queryX":
          return IsKindOf(self, c.Rec(1)) ? self.Ptr : IntPtr.Zero;
        case "isKindOf":
          return IsKindOf(self, c.Rec(1));
        case "createObject":
          return NewRecord(c.Cls, null);
        case "copyFrom":
          {
            Record src = c.Rec(1);
            if (self != null && src != null && src != self)
              foreach (var kv in src.Values)
                Store(self, kv.Key, Handles.CloneValue(kv.Value));
            return null;
          }
      }
      if (self == null)
        return null;
      string m = c.Member;
      if (m.EndsWith("_set") && c.N >= 2)
      {
        Store(self, Lower(m.Substring(0, m.Length - 4)), In(c.Args[1]));
        return null;
      }
      if (m.EndsWith("_get"))
        return Get(c, Lower(m.Substring(0, m.Length - 4)));
      if (Prefixed(m, "set") && c.N >= 2)
      {
        string key = Lower(m.Substring(3));
        // setFooAt(index, value): one slot per index.
        if (c.N == 3 && c.IsInt(1) && !c.IsInt(2))
        {
          Store(self, key + "@" + c.Int(1, 0), In(c.Args[2]));
          return null;
        }
        // setFoo(row, col, value): one slot per cell.
        if (c.N == 4 && c.IsInt(1) && c.IsInt(2) && !c.IsInt(3))
        {
          Store(self, key + "@" + c.Int(1, 0) + "," + c.Int(2, 0), In(c.Args[3]));
          return null;
        }
        Store(self, key, In(c.Args[1]));
        for (int i = 2; i < c.N; i++)
          Store(self, key + "#" + i, In(c.Args[i]));
        return null;
      }
      string k = Lower(m);
      if (Prefixed(m, "get"))
        return Get(c, Lower(m.Substring(3)), k);
      if (Prefixed(m, "is"))
        return Get(c, k, Lower(m.Substring(2)));
      return Get(c, k);
    }

    // Reads back what a setter stored: returned, or written into the last argument (a value record
    // or an out/ref slot).
    static object Get(Call c, params string[] keys)
    {
      Record self = c.Self;
      object v = null;
      bool found = false;
      foreach (string key in keys)
      {
        if (c.N >= 3 && c.IsInt(1) && c.IsInt(2) && self.Values.TryGetValue(key + "@" + c.Int(1, 0) + "," + c.Int(2, 0), out v))
        {
          found = true;
          break;
        }
        if (c.N >= 2 && c.IsInt(1) && self.Values.TryGetValue(key + "@" + c.Int(1, 0), out v))
        {
          found = true;
          break;
        }
        if (self.Values.TryGetValue(key, out v))
        {
          found = true;
          break;
        }
      }
      if (!found)
        return null;
      bool filled = false;
      // foo(out a, out b, ...) after setFoo(a, b, ...): each slot from its own stored value.
      if (c.N >= 3 && self.Values.ContainsKey(keys[0] + "#2"))
      {
        for (int i = 1; i < c.N; i++)
          if (self.Values.TryGetValue(i == 1 ? keys[0] : keys[0] + "#" + i, out object part))
            Fill(c, i, part);
        return c.Ret == typeof(void) ? null : v;
      }
      if (c.N >= 2)
      {
        object last = c.Args[c.N - 1];
        Record target = RecordOf(last);
        if (v is Record vr && vr.IsValue && target != null && target.IsValue && target != self)
        {
          target.Values.Clear();
          Handles.CopyInto(target, vr);
          filled = true;
        }
        else if (target == null && last != null && !(last is HandleRef) && (v is string || (v != null && v.GetType().IsPrimitive)))
          filled = Fill(c, c.N - 1, v);
      }
      if (filled && (c.Ret == typeof(void) || c.Ret == typeof(int) || c.Ret == typeof(bool)))
        return c.Ret == typeof(bool) ? (object)true : null;
      return v;
    }
  }
}
