// Stand-in for the native drawing-database engine's calls back into managed code: the MText
// fragment enumeration and the PDF importer's preferable-font callback. Both function pointers
// come from Marshal.GetFunctionPointerForDelegate over the delegate types nested in TD_Db. Also
// the importers' import(), which checks the file and database put in their properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace EngineStandIn
{
  public static class Callbacks
  {
    // The function pointer as TD_Db's delegate type of that name.
    static Delegate NativeDelegate(IntPtr fn, string name)
    {
      return Marshal.GetDelegateForFunctionPointer(fn, TypeMap.Find("TD_Db").GetNestedType(name));
    }

    // Calls fn(fragment, arg) with one fragment record per paragraph of the MText's contents; a
    // zero result stops.
    public static void ExplodeFragments(Call c)
    {
      IntPtr fn = c.N > 1 ? Dispatcher.PtrOf(c.Args[1]) : IntPtr.Zero;
      IntPtr prm = c.N > 2 ? Dispatcher.PtrOf(c.Args[2]) : IntPtr.Zero;
      if (fn == IntPtr.Zero || c.Self == null)
        return;
      string contents = c.Self.Values.TryGetValue("contents", out var s) ? s as string ?? "" : "";
      Delegate d = NativeDelegate(fn, "OdDbMTextEnumDelegateNative");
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
          r = d.DynamicInvoke(fp, prm);
        }
        finally
        {
          Handles.Free(fp);
        }
        if (Native.ToLong(r) == 0)
          break;
      }
    }

    // The import reads no file. It answers from the importer's properties with its own result
    // (the enum its import() returns): bad_file when no string property names an existing file,
    // bad_database when no property is a database. Else it asks the callback (fontName,
    // fontFamily, flags), if one is set, for a preferable font for each font name the importer was
    // given (Values "fonts"), else for the standard PDF font, keeps the answers and succeeds.
    public static object Import(Call c)
    {
      Type result = TypeMap.Find(c.Cls)?.GetMethod("import", Type.EmptyTypes)?.ReturnType;
      if (c.Self == null || result == null || !result.IsEnum)
        return Dispatcher.NotHandled;
      bool file = false, db = false;
      if (c.Self.Values.TryGetValue("properties", out var props) && props is Record dict)
        foreach (object v in dict.Values.Values)
          if (v is Record r)
          {
            db |= TypeMap.Derives(r.ClassName, "OdDbDatabase");
            file |= r.Values.TryGetValue("ctor0", out var s) && s is string path && File.Exists(path);
          }
      if (!file || !db)
        return Enum.IsDefined(result, file ? "bad_database" : "bad_file") ? Enum.Parse(result, file ? "bad_database" : "bad_file") : 1;
      IntPtr fn = c.Self.Values.TryGetValue("fontcallback", out var f0) && f0 is IntPtr p ? p : IntPtr.Zero;
      if (fn == IntPtr.Zero)
        return 0;
      Delegate d = NativeDelegate(fn, "PreferableFontCallbackDelegateNative");
      List<object> fonts = c.Self.Values.TryGetValue("fonts", out var f) && f is List<object> l ? l : new List<object> { "Helvetica" };
      var answers = new List<object>();
      foreach (object font in fonts)
      {
        string name = font as string ?? "";
        IntPtr fontName = Marshal.StringToCoTaskMemUni(name), fontFamily = Marshal.StringToCoTaskMemUni(name);
        IntPtr answer;
        try
        {
          answer = (IntPtr)d.DynamicInvoke(fontName, fontFamily, 0);
        }
        finally
        {
          Marshal.FreeCoTaskMem(fontName);
          Marshal.FreeCoTaskMem(fontFamily);
        }
        answers.Add(answer != IntPtr.Zero ? Marshal.PtrToStringAnsi(answer) : null);
        if (answer != IntPtr.Zero)
          Marshal.FreeCoTaskMem(answer);
      }
      c.Self.Values["preferablefonts"] = answers;
      return 0;
    }
  }
}
