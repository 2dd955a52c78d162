// Stand-in for the native drawing-database engine: the dispatcher that turns an entry-point name
// (SWIG style: new_X, delete_X, X_member, X_field_get/_set, overloads __SWIG_n) into work on the
// handle table. Special behaviour (database, tables, ids, ...) is registered in Database.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace EngineStandIn
{
  public sealed class Call
  {
    public string Cls, Member;
    public Type Ret;
    public object[] Args;
    // The wrapper parameter each argument comes from (lower case, "&" for a ref/out slot), if known.
    public string[] Names;
    public Record Self;

    public int N => Args.Length;
    public Record Rec(int i) => i < Args.Length ? Dispatcher.RecordOf(Args[i]) : null;
    public bool IsStr(int i) => i < Args.Length && Args[i] is string;
    public string Str(int i) => i < Args.Length ? Args[i] as string : null;
    public bool IsInt(int i) => i < Args.Length && (Args[i] is int || Args[i] is uint || Args[i] is short || Args[i] is ushort || Args[i] is long || Args[i] is byte || Args[i] is sbyte || Args[i] is ulong);
    public bool Bool(int i, bool d) => i < Args.Length && Args[i] is bool b ? b : d;
    public long Int(int i, long d) => IsInt(i) ? Native.ToLong(Args[i]) : d;
    public string Name(int i) => Names != null && i < Names.Length ? Names[i] : null;
    public bool IsOut(int i) => Name(i) == "&";

    // The slot an argument selects (a whole number or enum, a string, the id of an object), else null.
    public string Key(int i)
    {
      if (i >= Args.Length || IsOut(i)) return null;
      object a = Args[i];
      if (IsInt(i) || a is Enum) return Native.ToLong(a).ToString(CultureInfo.InvariantCulture);
      if (a is string s) return s;
      Record o = a is HandleRef || a is IntPtr ? Database.Target(Rec(i)) : null;
      return o == null ? null : "&" + (o.Values.TryGetValue("handle", out var h) ? h : o.Ptr);
    }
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

    public static object Dispatch(string entry, Type ret, object[] args, string[] names = null)
    {
      string name = swigSuffix.Replace(entry, "");
      if (name == "odInitialize")
        throw Native.LicenceRefused();
      if (name.StartsWith("new_"))
        return NewRecord(name.Substring(4), args, names);
      if (name.StartsWith("delete_"))
      {
        if (args.Length > 0)
          Handles.Release(PtrOf(args[0]));
        return null;
      }
      Split(name, out string cls, out string member);
      Call c = new Call { Cls = cls, Member = member, Ret = ret, Args = args, Names = names };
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

    // A new record of class cls (value-like classes are values); a copy constructor copies. Each
    // constructor argument is kept as ctor<i> and under the name of its parameter.
    public static Record NewRecord(string cls, object[] args, string[] names = null)
    {
      Record r = new Record(cls, TypeMap.IsValueClass(cls));
      if (args != null)
      {
        if (args.Length == 1 && RecordOf(args[0]) is Record src && src.ClassName == cls)
          Handles.CopyInto(r, src);
        else
          for (int i = 0; i < args.Length; i++)
          {
            r.Values["ctor" + i] = In(args[i]);
            if (names != null && i < names.Length && !string.IsNullOrEmpty(names[i]) && names[i] != "&")
              r.Values[names[i]] = In(args[i]);
          }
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

    // Writes a stored value into a slot of the call: a value record of the caller is filled in
    // place; an out/ref slot gets the value (a string as a native string where it is a pointer).
    static bool Fill(Call c, int i, object v)
    {
      object slot = c.Args[i];
      Record target = RecordOf(slot);
      if (target != null)
      {
        if (!(v is Record vr && vr.IsValue && target.IsValue && target != c.Self))
          return false;
        target.Values.Clear();
        Handles.CopyInto(target, vr);
      }
      else if (slot is IntPtr && v is string s)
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
      object r;
      if (m.EndsWith("_get"))
      {
        string f = Lower(m.Substring(0, m.Length - 4));
        // a field m_foo reads what the constructor's parameter foo (or an abbreviation of it) gave
        if (TryGet(c, out r, f, f.StartsWith("m_") ? f.Substring(2) : f))
          return r;
        if (f.StartsWith("m_"))
        {
          foreach (var kv in self.Values)
            if (kv.Key.Length >= 3 && f.Length - 2 >= kv.Key.Length && string.CompareOrdinal(f, 2, kv.Key, 0, kv.Key.Length) == 0)
              return kv.Value;
          return null;
        }
        // a field of a wrapper type that nothing set: made from the constructor's parameters that
        // name members of that type
        Type t = TypeMap.Find(c.Cls)?.GetProperty(m.Substring(0, m.Length - 4))?.PropertyType;
        if (t == null || TypeMap.Find(t.Name) != t)
          return null;
        Record part = new Record(t.Name, TypeMap.IsValueClass(t.Name));
        foreach (var p in t.GetProperties())
          if (self.Values.TryGetValue(Lower(p.Name), out object x))
            part.Values[Lower(p.Name)] = Handles.CloneValue(x);
        if (part.Values.Count == 0)
          return null;
        Store(self, f, part);
        return part;
      }
      if ((Prefixed(m, "set") || m == "set") && c.N >= 2)
      {
        Set(c, Lower(m.Substring(3)));
        return null;
      }
      // addFoo(x, bar): x goes to the end of the list that fooCount / numFoos count and getFoo(i)
      // reads, and each further argument to the list of its parameter's name, which getBar(i) reads;
      // that list is first padded with bar's default for the items added without bar, so its items
      // keep step with foo's (getBar(i) past its end reads nothing, so the default too)
      if (Prefixed(m, "add") && c.N >= 2)
      {
        int n = Database.Items(self, Lower(m.Substring(3)) + "*").Count;
        for (int i = 1; i < c.N; i++)
          if (i == 1 || c.Name(i)?.Length > 0 && !c.IsOut(i))
          {
            object x = In(c.Args[i]);
            if (x is Record o && !o.IsValue)
              o.Refs++;
            List<object> l = Database.Items(self, (i == 1 ? Lower(m.Substring(3)) : c.Name(i)) + "*");
            while (l.Count < n)
              l.Add(x is Record ? null : Native.Default(x?.GetType()));
            l.Add(x);
          }
        return c.Ret == typeof(bool) ? (object)true : null;
      }
      string k = Lower(m);
      // foo(x) that gives nothing back sets the value that foo() reads
      object a = c.N == 2 ? c.Args[1] : null;
      if (a != null && c.Ret == typeof(void) && !c.IsOut(1) && !(a is IntPtr) && (a is string || a.GetType().IsPrimitive || a is Enum) && !Prefixed(m, "get") && !Prefixed(m, "is"))
      {
        Store(self, k, a);
        return null;
      }
      if (Prefixed(m, "get") || m == "get")
      {
        if (TryGet(c, out r, Lower(m.Substring(3)), k))
          return r;
      }
      else if (TryGet(c, out r, k, Prefixed(m, "is") ? Lower(m.Substring(2)) : k))
        return r;
      return Count(self, m);
    }

    // setFoo(...): which argument is the value and which select its slot. The value is the argument
    // whose parameter is named like the end of foo (or abbreviates its last word), and arguments
    // before it that are keys select its slot; else leading keys and then a value that is no whole
    // number (setFoo(i, v), setFoo(row, col, v), setFoo(row, col, id), setFoo(name, v)), where a
    // leading string is a key only before a last value; else for setFooAt the first argument; else
    // a value followed by keys only (setFoo(v, view)). Any other argument is kept beside the value
    // as #<position>. A bare set(a, b, ...) also keeps each argument under its parameter's name.
    static void Set(Call c, string key)
    {
      int n = c.N, vi = 0, k0 = 0, k1 = -1;
      if (key.Length == 0)
        for (int i = 1; i < n; i++)
          if (c.Name(i) is string p && p.Length > 0 && p != "&")
            Store(c.Self, p, In(c.Args[i]));
      string end = Lower(Regex.Match(c.Member, "[A-Z][a-z0-9]*$").Value);
      for (int i = 1; i < n && vi == 0 && key.Length > 0; i++)
        if (c.Name(i) is string p && Math.Min(p.Length, key.Length) >= 3 && (key.EndsWith(p, StringComparison.Ordinal) || p.StartsWith(key, StringComparison.Ordinal) || end.StartsWith(p, StringComparison.Ordinal)))
          vi = i;
      bool NumKey(int i) => c.Key(i) != null && !(c.Args[i] is string);
      bool AllKeys(int from, int to)
      {
        for (int i = from; i <= to; i++)
          if (!NumKey(i) && !(i == 1 && c.Key(i) != null)) return false;
        return true;
      }
      if (vi > 1)
      {
        if (AllKeys(1, vi - 1)) { k0 = 1; k1 = vi - 1; }
      }
      else if (vi == 0 && n >= 3 && c.Key(1) != null)
      {
        int lead = 1;
        while (lead < n - 2 && NumKey(lead + 1)) lead++;
        if ((!c.IsInt(lead + 1) || c.Member.EndsWith("At")) && (lead + 2 == n || !c.IsStr(1))) { k0 = 1; k1 = lead; vi = lead + 1; }
      }
      if (k1 < 0 && vi <= 1 && n >= 3 && c.Key(1) == null && AllKeys(2, n - 1))
      {
        k0 = 2; k1 = n - 1; vi = 1;
      }
      if (vi == 0)
        vi = 1;
      string slot = k1 < k0 ? key : key + "@" + KeyText(c, Enumerable.Range(k0, k1 - k0 + 1));
      Store(c.Self, slot, In(c.Args[vi]));
      for (int i = 1; i < n; i++)
        if (i != vi && (i < k0 || i > k1))
          Store(c.Self, slot + "#" + i, In(c.Args[i]));
    }

    static string KeyText(Call c, IEnumerable<int> args) => string.Join(",", args.Select(c.Key));

    // Reads back what a setter stored under one of the keys: in the slot that the getter's key
    // arguments select (all of them, then fewer, then none), else item i of an addFoo list. The
    // value is returned, or written into the getter's free arguments (value records of the caller
    // or out/ref slots): the first gets the value, the others what was given beside it.
    static bool TryGet(Call c, out object v, params string[] keys)
    {
      Record self = c.Self;
      v = null;
      List<int> ks = null;
      for (int i = 1; i < c.N; i++)
        if (c.Key(i) != null)
          (ks ??= new List<int>()).Add(i);
      string found = null;
      int used = 0;
      foreach (string key in keys)
      {
        for (int n = ks?.Count ?? 0; n >= 0 && found == null; n--)
        {
          string slot = n == 0 ? key : key + "@" + KeyText(c, ks.Take(n));
          if (self.Values.TryGetValue(slot, out v))
          {
            found = slot;
            used = n;
          }
        }
        if (found != null)
          break;
      }
      if (found == null && ks != null && c.IsInt(ks[0]))
        foreach (string key in keys)
        {
          string stem = key.EndsWith("at") ? key.Substring(0, key.Length - 2) : key;
          if ((self.Values.TryGetValue(key + "*", out object l) || self.Values.TryGetValue(stem + "*", out l)) && l is List<object> list)
          {
            long i = c.Int(ks[0], -1);
            if (i < 0 || i >= list.Count)
              return false;
            v = list[(int)i];
            found = key + "*";
            used = 1;
            break;
          }
        }
      if (found == null)
        return false;
      bool Used(int i) => ks != null && ks.IndexOf(i) is int p && p >= 0 && p < used;
      bool filled = false;
      if (c.N - 1 - used >= 2 && self.Values.ContainsKey(found + "#" + (c.N - 1)))
      {
        bool first = true;
        for (int i = 1; i < c.N; i++)
        {
          if (Used(i))
            continue;
          if (first)
            filled |= Fill(c, i, v);
          else if (self.Values.TryGetValue(found + "#" + i, out object part))
            filled |= Fill(c, i, part);
          first = false;
        }
        if (c.Ret == typeof(void))
          v = null;
      }
      else if (c.N >= 2 && !Used(c.N - 1))
      {
        object last = c.Args[c.N - 1];
        Record target = RecordOf(last);
        if (target != null ? v is Record vr && vr.IsValue && target.IsValue && target != self
            : last != null && !(last is HandleRef) && (c.Names == null || c.IsOut(c.N - 1)) && (v is string || (v != null && v.GetType().IsPrimitive)))
          filled = Fill(c, c.N - 1, v);
      }
      if (filled && (c.Ret == typeof(void) || c.Ret == typeof(int) || c.Ret == typeof(bool)))
        v = c.Ret == typeof(bool) ? (object)true : null;
      return true;
    }

    // numFoos / numberOfFoos / fooCount / getFooCount: how many items addFoo... added and how many
    // slots setFoo(key, ...) filled.
    static object Count(Record self, string m)
    {
      string s = m.StartsWith("numberOf") && m.Length > 8 ? m.Substring(8) : Prefixed(m, "num") ? m.Substring(3) : m.EndsWith("Count") ? m.Substring(0, m.Length - 5) : null;
      if (s == null)
        return null;
      if (Prefixed(s, "get"))
        s = s.Substring(3);
      s = Lower(s);
      if (s.EndsWith("s"))
        s = s.Substring(0, s.Length - 1);
      if (s.Length == 0)
        return null;
      int count = 0;
      foreach (var kv in self.Values)
        if (kv.Key.StartsWith(s, StringComparison.Ordinal))
        {
          if (kv.Key.EndsWith("*") && kv.Value is List<object> l)
            count += l.Count;
          else if (kv.Key.Length > s.Length && kv.Key[s.Length] == '@' && kv.Key.IndexOf('#', s.Length) < 0)
            count++;
        }
      return count;
    }
  }
}
