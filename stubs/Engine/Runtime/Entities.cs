// Stand-in for the native drawing-database engine's entity behaviour that the translators rest on:
// the plane of an entity (its stored normal with the drawing format's arbitrary-axis rule; for a
// hatch, the placement it was moved to), an ellipse's minor axis and parameters, polyline bulges,
// the ordinate dimension's axis, the raster image dictionary, and multilines that keep their
// vertices and explode into the lines between them.
using System;
using System.Collections.Generic;

namespace EngineStandIn
{
  public static class Entities
  {
    static void On(string member, Dispatcher.Handler h) => Dispatcher.Register(member, h);
    static readonly object No = Dispatcher.NotHandled;

    static bool IsEntity(Record r) => r != null && !r.IsValue && TypeMap.Derives(r.ClassName, "OdDbEntity");

    internal static double[] XYZ(object v) => v is Record r ? new[] { D(r, "x"), D(r, "y"), D(r, "z") } : null;
    static double D(Record r, string k) => r.Values.TryGetValue(k, out var v) ? Native.ToDouble(v) : 0;
    internal static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    internal static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };

    // The product of two 4x4 matrices (row-major).
    internal static double[] Product(double[] a, double[] b)
    {
      double[] r = new double[16];
      for (int i = 0; i < 4; i++)
        for (int j = 0; j < 4; j++)
          for (int k = 0; k < 4; k++)
            r[i * 4 + j] += a[i * 4 + k] * b[k * 4 + j];
      return r;
    }

    // The X axis of the plane with normal n by the arbitrary-axis rule (Y is n x X).
    internal static double[] AxisX(double[] n)
    {
      n = GeValues.Unit(n);
      return GeValues.Unit(Math.Abs(n[0]) < 1.0 / 64 && Math.Abs(n[1]) < 1.0 / 64 ? Cross(new double[] { 0, 1, 0 }, n) : Cross(new double[] { 0, 0, 1 }, n));
    }

    internal static double[] Normal(Record e) => GeValues.Unit(XYZ(e.Values.TryGetValue("normal", out var n) ? n : null) ?? new double[] { 0, 0, 1 });

    // The point the entity's plane goes through: its elevation along the normal, else its first
    // vertex or stored point, else the origin.
    static double[] Through(Record e, double[] n)
    {
      if (e.Values.TryGetValue("elevation", out var z))
        return new[] { n[0] * Native.ToDouble(z), n[1] * Native.ToDouble(z), n[2] * Native.ToDouble(z) };
      if (e.Values.TryGetValue("vertices", out var l) && l is List<object> vs && vs.Count > 0 && vs[0] is Record v0)
        return XYZ(v0.Values["point"]);
      foreach (object v in e.Values.Values)
        if (v is Record p && p.IsValue && p.ClassName == "OdGePoint3d")
          return XYZ(p);
      return new double[3];
    }

    static void Line(Record owner, List<object> pieces, object from, object to)
    {
      Record line = Dispatcher.NewRecord("OdDbLine", null);
      line.Values["startpoint"] = Handles.CloneValue(from);
      line.Values["endpoint"] = Handles.CloneValue(to);
      foreach (string k in new[] { "layer", "color", "linetype", "normal" })
        if (owner.Values.TryGetValue(k, out var v))
          Dispatcher.Store(line, k, Handles.CloneValue(v));
      pieces.Add(line);
    }

    internal static void RegisterAll()
    {
      // getPlane(plane[, out planarity]): the plane of the stored normal, through the entity
      On("getPlane", c =>
      {
        Record plane = c.Rec(1);
        if (!IsEntity(c.Self) || plane == null) return No;
        double[] n = Normal(c.Self), x = AxisX(n);
        plane.Values["origin"] = Through(c.Self, n);
        plane.Values["uAxis"] = x;
        plane.Values["vAxis"] = Cross(n, x);
        // hatch loops are kept as they were given, so their plane is the placement they were moved to
        if (c.Self.Values.ContainsKey("loops") && c.Self.Values.TryGetValue("placement", out var pv) && pv is double[] p)
        {
          plane.Values["origin"] = new[] { p[3], p[7], p[11] };
          plane.Values["uAxis"] = GeValues.Unit(new[] { p[0], p[4], p[8] });
          plane.Values["vAxis"] = GeValues.Unit(new[] { p[1], p[5], p[9] });
        }
        if (c.N > 2) c.Args[2] = Native.Convert(1, c.Args[2]?.GetType() ?? typeof(int));
        return c.Ret == typeof(void) ? null : (object)0;
      });
      On("hasBulges", c =>
      {
        if (!IsEntity(c.Self)) return No;
        if (c.Self.Values.TryGetValue("vertices", out var l) && l is List<object> vs)
          foreach (object o in vs)
            if (o is Record v && v.Values.TryGetValue("bulge", out var b) && Native.ToDouble(b) != 0) return true;
        return false;
      });
      // the ordinate dimension measures along X after useXAxis, along Y after useYAxis
      On("useXAxis", c => { if (!IsEntity(c.Self)) return No; c.Self.Values["usingxaxis"] = true; return null; });
      On("useYAxis", c => { if (!IsEntity(c.Self)) return No; c.Self.Values["usingxaxis"] = false; return null; });

      // the raster image dictionary in the named objects dictionary: found, or made when asked to create it
      Dispatcher.Handler images = c =>
      {
        Record db = c.Self;
        if (db == null || !TypeMap.Derives(db.ClassName, "OdDbDatabase")) return No;
        Record nod = Database.Target(db.Values["namedobjectsdictionaryid"] as Record);
        int i = Database.Items(nod, "keys").IndexOf("ACAD_IMAGE_DICT");
        Record dict = i >= 0 ? (Record)Database.Items(nod)[i] : null;
        if (dict == null && c.Member == "createImageDictionary")
          Database.DictSet(nod, "ACAD_IMAGE_DICT", dict = Database.NewObject("OdDbDictionary", db, nod));
        return Database.NewId(dict);
      };
      On("imageDictionary", images);
      On("createImageDictionary", images);

      // an ellipse's minor axis (normal x major axis, by the radius ratio) and its start and end
      // parameters (of its start and end angles, measured from the major axis)
      Dispatcher.Handler ellipse = c =>
      {
        if (!IsEntity(c.Self) || !TypeMap.Derives(c.Self.ClassName, "OdDbEllipse")) return No;
        double ratio = D(c.Self, "radiusratio");
        if (c.Member == "minorAxis")
        {
          c.Self.Values.TryGetValue("majoraxis", out var major);
          double[] m = Cross(c.Self.Values.TryGetValue("unitnormal", out var n) ? GeValues.Unit(XYZ(n)) : Normal(c.Self), XYZ(major) ?? new double[3]);
          return Database.Vector(m[0] * ratio, m[1] * ratio, m[2] * ratio);
        }
        double a = D(c.Self, c.Member == "getStartParam" ? "startangle" : "endangle"), t = Math.Atan2(Math.Sin(a) / ratio, Math.Cos(a));
        c.Args[1] = t + 2 * Math.PI * Math.Round((a - t) / (2 * Math.PI));
        return c.Ret == typeof(void) ? null : (object)0;
      };
      foreach (string m in new[] { "minorAxis", "getStartParam", "getEndParam" })
        On(m, ellipse);

      // multilines: appendSeg keeps a vertex; exploding gives the lines between the vertices
      // (closed: back to the first)
      On("appendSeg", c =>
      {
        if (!IsEntity(c.Self) || c.Rec(1) == null) return No;
        Record v = new Record("vertex", true);
        v.Values["point"] = Dispatcher.In(c.Args[1]);
        Database.Items(c.Self, "vertices").Add(v);
        return null;
      });
      On("explodeGeometry", c =>
      {
        Record set = c.Rec(1);
        if (!IsEntity(c.Self) || set == null || !TypeMap.Derives(c.Self.ClassName, "OdDbMline")) return No;
        List<object> vs = Database.Items(c.Self, "vertices"), pieces = Database.Items(set);
        for (int i = 1; i < vs.Count; i++)
          Line(c.Self, pieces, ((Record)vs[i - 1]).Values["point"], ((Record)vs[i]).Values["point"]);
        if (vs.Count > 2 && c.Self.Values.TryGetValue("closedmline", out var closed) && closed is bool b && b)
          Line(c.Self, pieces, ((Record)vs[vs.Count - 1]).Values["point"], ((Record)vs[0]).Values["point"]);
        return 0;
      });
    }
  }
}
