// Stand-in for the native engine's DWG filer helpers (Point2d/Point3d/Vector2d/Vector3d and
// OdDbRdArray_* read/write: a filer record keeps what is written, in order, and read takes the
// next) and the hatch's gradient block (two pointers: colour array, then value array).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EngineStandIn
{
  public static class Filers
  {
    static readonly object No = Dispatcher.NotHandled;

    static bool IsHelper(string cls) => cls == "Point2d" || cls == "Point3d" || cls == "Vector2d" || cls == "Vector3d" || cls.StartsWith("OdDbRdArray_");

    static void Fill(Record target, Record src)
    {
      target.Values.Clear();
      Handles.CopyInto(target, src);
    }

    internal static void RegisterAll()
    {
      Dispatcher.Register("write", c =>
      {
        if (!IsHelper(c.Cls) || c.Self == null || c.N < 2) return No;
        Database.Items(c.Self, "filed").Add(Dispatcher.In(c.Args[1]));
        return null;
      });
      Dispatcher.Register("read", c =>
      {
        if (!IsHelper(c.Cls) || c.Self == null || c.N < 2) return No;
        List<object> filed = Database.Items(c.Self, "filed");
        if (filed.Count == 0) throw new InvalidOperationException("nothing left to read in the filer");
        object v = filed[0];
        filed.RemoveAt(0);
        if (c.Rec(1) is Record target && v is Record src) Fill(target, src);
        else if (c.Args[1] != null) c.Args[1] = Native.Convert(v, c.Args[1].GetType());
        return null;
      });
      Dispatcher.Register("setGradientColors", c =>
      {
        if (c.Self == null || c.N < 2 || !(c.Args[1] is IntPtr block) || block == IntPtr.Zero) return No;
        c.Self.Values["gradientcolors"] = Dispatcher.In(Marshal.ReadIntPtr(block, 0));
        c.Self.Values["gradientvalues"] = Dispatcher.In(Marshal.ReadIntPtr(block, IntPtr.Size));
        return null;
      });
      Dispatcher.Register("getGradientColors", c =>
      {
        if (c.Self == null || c.N < 3) return No;
        foreach (var (slot, key) in new[] { (1, "gradientcolors"), (2, "gradientvalues") })
          if (c.Rec(slot) is Record target && c.Self.Values.TryGetValue(key, out var v) && v is Record src) Fill(target, src);
        return null;
      });
    }
  }
}
