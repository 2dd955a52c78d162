// Stand-in for the native drawing-database engine's calls back into managed code: the MText
// fragment enumeration and the PDF importer's preferable-font callback. Both function pointers
// come from Marshal.GetFunctionPointerForDelegate over the delegate types nested in TD_Db.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace EngineStandIn
{
  public static class Callbacks
  {
    static Type NativeDelegate(string name)
    {
      Type tdDb = TypeMap.Find("TD_Db");
      return tdDb?.GetNestedType(name);
    }

    static object Arg(Type t, object v)
    {
      if (v != null && t.IsInstanceOfType(v)) return v;
      return Native.Convert(v, t);
    }

    // Calls fn with one fragment record per paragraph of the MText's contents; a zero result stops.
    public static unsafe void ExplodeFragments(Call c)
    {
      IntPtr fn = c.N > 1 ? Dispatcher.PtrOf(c.Args[1]) : IntPtr.Zero;
      IntPtr prm = c.N > 2 ? Dispatcher.PtrOf(c.Args[2]) : IntPtr.Zero;
      if (fn == IntPtr.Zero || c.Self == null)
        return;
      string contents = c.Self.Values.TryGetValue("contents", out var s) ? s as string ?? "" : "";
      Type dt = NativeDelegate("OdDbMTextEnumDelegateNative");
      Delegate d = dt != null ? Marshal.GetDelegateForFunctionPointer(fn, dt) : null;
      foreach (string text in contents.Split(new[] { "\\P" }, StringSplitOptions.None))
      {
        Record frag = new Record("OdDbMTextFragment", true);
        frag.Values["text"] = text;
        foreach (string k in new[] { "location", "textheight", "normal", "direction" })
          if (c.Self.Values.TryGetValue(k, out var v))
            frag.Values[k] = Handles.CloneValue(v);
        IntPtr fp = Handles.Add(frag);
        object r;
        try
        {
          if (d != null)
          {
            var ps = dt.GetMethod("Invoke").GetParameters();
            r = d.DynamicInvoke(Arg(ps[0].ParameterType, fp), Arg(ps[1].ParameterType, prm));
          }
          else
            r = ((delegate* unmanaged<IntPtr, IntPtr, int>)fn)(fp, prm);
        }
        finally
        {
          Handles.Free(fp);
        }
        if (r != null && Native.ToLong(r) == 0)
          break;
      }
    }

    // The import reads no PDF: it asks the callback for a preferable font for each font name the
    // importer was given (Values "fonts"), else for the standard PDF font, and keeps the answers.
    public static object Import(Call c)
    {
      IntPtr fn = c.Self.Values["fontcallback"] is IntPtr p ? p : IntPtr.Zero;
      if (fn == IntPtr.Zero)
        return 0;
      Type dt = NativeDelegate("PreferableFontCallbackDelegateNative");
      if (dt == null)
        throw new OdError(OdResult.eNotImplemented, "the font callback's delegate type is missing");
      Delegate d = Marshal.GetDelegateForFunctionPointer(fn, dt);
      var ps = dt.GetMethod("Invoke").GetParameters();
      List<object> fonts = c.Self.Values.TryGetValue("fonts", out var f) && f is List<object> l ? l : new List<object> { "Helvetica" };
      var answers = new List<object>();
      foreach (object font in fonts)
      {
        string name = font as string ?? "";
        var args = new object[ps.Length];
        var allocated = new List<IntPtr>();
        for (int i = 0; i < ps.Length; i++)
        {
          Type t = ps[i].ParameterType;
          if (i < 2 && t == typeof(IntPtr))
          {
            IntPtr sp = Marshal.StringToCoTaskMemUni(name);
            allocated.Add(sp);
            args[i] = sp;
          }
          else if (i < 2 && t == typeof(string))
            args[i] = name;
          else
            args[i] = Native.Default(t);
        }
        object r;
        try
        {
          r = d.DynamicInvoke(args);
        }
        finally
        {
          foreach (IntPtr a in allocated) Marshal.FreeCoTaskMem(a);
        }
        if (r is IntPtr rp && rp != IntPtr.Zero)
        {
          answers.Add(Marshal.PtrToStringAnsi(rp));
          Marshal.FreeCoTaskMem(rp);
        }
        else
          answers.Add(r as string);
      }
      c.Self.Values["preferablefonts"] = answers;
      return 0;
    }
  }
}
