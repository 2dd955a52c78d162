// Stand-in for the native drawing-database engine's vertex lists (polylines, leaders, meshes),
// hatch loops and entity extents: kept in the entity's record and read back.
using System;
using System.Collections.Generic;
using Teigha.Core;

namespace EngineStandIn
{
  public static class Geometry
  {
    static void On(string member, Dispatcher.Handler h) => Dispatcher.Register(member, h);
    static readonly object No = Dispatcher.NotHandled;

    static bool Obj(Record r) => r != null && !r.IsValue;
    static List<object> Verts(Record r) => Database.Items(r, "vertices");
    static bool HasVerts(Record r) => Obj(r) && r.Values.ContainsKey("vertices");

    // The vertex at the index given as the first argument.
    static Record Vertex(Call c)
    {
      int i = (int)c.Int(1, 0);
      List<object> l = Verts(c.Self);
      if (i < 0 || i >= l.Count)
        throw new OdError(OdResult.eInvalidInput, "vertex index " + i + " out of range");
      return (Record)l[i];
    }

    static void Fill(Record target, Record src)
    {
      if (target != null && src != null)
        Handles.CopyInto(target, src);
    }

    static double D(Record r, string k) => r != null && r.Values.TryGetValue(k, out var v) ? Native.ToDouble(v) : 0;

    internal static void RegisterAll()
    {
      On("addVertexAt", c =>
      {
        if (!Obj(c.Self)) return No;
        Record v = new Record("vertex", true);
        v.Values["point"] = Dispatcher.In(c.Args[2]);
        v.Values["bulge"] = c.N > 3 ? Native.ToDouble(c.Args[3]) : 0.0;
        v.Values["startwidth"] = c.N > 4 ? Native.ToDouble(c.Args[4]) : 0.0;
        v.Values["endwidth"] = c.N > 5 ? Native.ToDouble(c.Args[5]) : 0.0;
        List<object> l = Verts(c.Self);
        int i = (int)Math.Min(Math.Max(0, c.Int(1, l.Count)), l.Count);
        l.Insert(i, v);
        return null;
      });
      On("removeVertexAt", c =>
      {
        if (!HasVerts(c.Self)) return No;
        Verts(c.Self).RemoveAt((int)c.Int(1, 0));
        return null;
      });
      On("numVerts", c => HasVerts(c.Self) ? Verts(c.Self).Count : Obj(c.Self) ? 0 : No);
      On("numVertices", c =>
      {
        if (!Obj(c.Self)) return No;
        if (HasVerts(c.Self)) return Verts(c.Self).Count;
        int n = 0;
        foreach (object o in Database.Items(c.Self))
          if (o is Record r && r.ClassName.Contains("Vertex")) n++;
        return n;
      });
      On("getPointAt", c =>
      {
        if (!HasVerts(c.Self)) return No;
        Record p = Vertex(c).Values["point"] as Record;
        Record t = c.Rec(c.N - 1);
        if (t != null && t.IsValue && p != null)
        {
          t.Values["x"] = D(p, "x");
          t.Values["y"] = D(p, "y");
          if (t.ClassName.EndsWith("3d"))
            t.Values["z"] = p.Values.ContainsKey("z") ? D(p, "z") : D(c.Self, "elevation");
          return null;
        }
        return p;
      });
      On("setPointAt", c => { if (!HasVerts(c.Self)) return No; Vertex(c).Values["point"] = Dispatcher.In(c.Args[2]); return null; });
      On("getBulgeAt", c => HasVerts(c.Self) ? D(Vertex(c), "bulge") : No);
      On("setBulgeAt", c => { if (!HasVerts(c.Self)) return No; Vertex(c).Values["bulge"] = Native.ToDouble(c.Args[2]); return null; });
      On("setWidthsAt", c =>
      {
        if (!HasVerts(c.Self)) return No;
        Record v = Vertex(c);
        v.Values["startwidth"] = Native.ToDouble(c.Args[2]);
        v.Values["endwidth"] = Native.ToDouble(c.Args[3]);
        return null;
      });
      On("getWidthsAt", c =>
      {
        if (!HasVerts(c.Self)) return No;
        Record v = Vertex(c);
        if (c.N > 3)
        {
          c.Args[2] = Native.Convert(D(v, "startwidth"), c.Args[2]?.GetType() ?? typeof(double));
          c.Args[3] = Native.Convert(D(v, "endwidth"), c.Args[3]?.GetType() ?? typeof(double));
        }
        return null;
      });
      On("vertexAt", c => HasVerts(c.Self) ? Vertex(c).Values["point"] : No);
      On("appendVertex", c =>
      {
        if (!Obj(c.Self)) return No;
        Record x = c.Rec(1);
        if (x != null && x.IsValue)
        {
          Record v = new Record("vertex", true);
          v.Values["point"] = Handles.Clone(x);
          Verts(c.Self).Add(v);
          return c.Ret == typeof(bool) ? (object)true : null;
        }
        if (x == null) throw new OdError(OdResult.eNullPtr, "No vertex to append.");
        Database.Append(c.Self, x);
        return c.Ret == typeof(IntPtr) ? Database.NewId(x) : null;
      });
      On("appendFaceRecord", c =>
      {
        if (!Obj(c.Self)) return No;
        Record x = c.Rec(1);
        if (x == null) throw new OdError(OdResult.eNullPtr, "No face record to append.");
        Database.Append(c.Self, x);
        return c.Ret == typeof(IntPtr) ? Database.NewId(x) : null;
      });
      On("vertexIterator", c =>
      {
        if (!Obj(c.Self)) return No;
        return Database.NewIterator("OdDbObjectIterator", Database.Items(c.Self));
      });

      // hatch loops: (type, edges) or (type, vertices, bulges)
      On("appendLoop", c =>
      {
        if (!Obj(c.Self)) return No;
        Record loop = new Record("loop", true);
        loop.Values["type"] = (int)c.Int(1, 0);
        loop.Values["a"] = Dispatcher.In(c.Args[2]);
        if (c.N > 3) loop.Values["b"] = Dispatcher.In(c.Args[3]);
        Database.Items(c.Self, "loops").Add(loop);
        return null;
      });
      // setPattern(type, name[, angle, scale, ...]): read back by patternType(), patternName(),
      // patternAngle(), patternScale().
      On("setPattern", c =>
      {
        if (!Obj(c.Self) || c.N < 3) return No;
        string[] keys = { "patterntype", "patternname", "patternangle", "patternscale" };
        for (int i = 1; i < c.N && i <= keys.Length; i++)
          Dispatcher.Store(c.Self, keys[i - 1], Dispatcher.In(c.Args[i]));
        return null;
      });
      On("numLoops", c => Obj(c.Self) ? Database.Items(c.Self, "loops").Count : No);
      On("loopTypeAt", c =>
      {
        if (!Obj(c.Self)) return No;
        List<object> l = Database.Items(c.Self, "loops");
        int i = (int)c.Int(1, 0);
        return i >= 0 && i < l.Count ? ((Record)l[i]).Values["type"] : 0;
      });
      On("getLoopAt", c =>
      {
        if (!Obj(c.Self)) return No;
        List<object> l = Database.Items(c.Self, "loops");
        int i = (int)c.Int(1, 0);
        if (i < 0 || i >= l.Count) throw new OdError(OdResult.eInvalidInput, "loop index " + i + " out of range");
        Record loop = (Record)l[i];
        int slot = c.IsInt(2) ? 3 : 2;
        Fill(c.Rec(slot), loop.Values["a"] as Record);
        if (loop.Values.TryGetValue("b", out var b)) Fill(c.Rec(slot + 1), b as Record);
        return null;
      });

      // an entity moved by a matrix: its points (and polyline vertices at its elevation) and its
      // direction vectors are transformed
      On("transformBy", c =>
      {
        Record mr = c.Rec(1);
        if (!Obj(c.Self) || mr == null || !(mr.Values.TryGetValue("m", out var mv) && mv is double[] m)) return No;
        // a text or attribute not placed yet sits at the origin
        if (TypeMap.Derives(c.Self.ClassName, "OdDbText") && !c.Self.Values.ContainsKey("position"))
          c.Self.Values["position"] = Database.Point(0, 0, 0);
        void Apply(Record p, bool vector)
        {
          double x = D(p, "x"), y = D(p, "y"), z = p.Values.ContainsKey("z") ? D(p, "z") : D(c.Self, "elevation"), w = vector ? 0 : 1;
          p.Values["x"] = m[0] * x + m[1] * y + m[2] * z + m[3] * w;
          p.Values["y"] = m[4] * x + m[5] * y + m[6] * z + m[7] * w;
          if (p.Values.ContainsKey("z")) p.Values["z"] = m[8] * x + m[9] * y + m[10] * z + m[11] * w;
        }
        double[] Turn(double[] v) => new[] { m[0] * v[0] + m[1] * v[1] + m[2] * v[2], m[4] * v[0] + m[5] * v[1] + m[6] * v[2], m[8] * v[0] + m[9] * v[1] + m[10] * v[2] };
        double[] n0 = Entities.Normal(c.Self), ax0 = Entities.AxisX(n0), ay0 = Entities.Cross(n0, ax0);
        // an entity with a position or a rotation turns its rotation (about its normal, from the
        // normal's arbitrary X axis) and scales its scale factors as the matrix turns and stretches
        // its axes
        if (c.Self.Values.ContainsKey("position") || c.Self.Values.ContainsKey("rotation"))
        {
          double r = D(c.Self, "rotation");
          double[] dx = { Math.Cos(r) * ax0[0] + Math.Sin(r) * ay0[0], Math.Cos(r) * ax0[1] + Math.Sin(r) * ay0[1], Math.Cos(r) * ax0[2] + Math.Sin(r) * ay0[2] };
          double[] tx = Turn(dx), ty = Turn(Entities.Cross(n0, dx)), tn = Turn(n0), n2 = GeValues.Unit(tn), ax2 = Entities.AxisX(n2);
          double r2 = Math.Atan2(Entities.Dot(tx, Entities.Cross(n2, ax2)), Entities.Dot(tx, ax2));
          c.Self.Values["rotation"] = r2 < 0 ? r2 + 2 * Math.PI : r2;
          if (c.Self.Values.TryGetValue("scalefactors", out var sv) && sv is Record s)
            foreach (var (k, v) in new[] { ("sx", tx), ("sy", ty), ("sz", tn) })
              s.Values[k] = (s.Values.ContainsKey(k) ? D(s, k) : 1) * Math.Sqrt(Entities.Dot(v, v));
        }
        foreach (var kv in new List<KeyValuePair<string, object>>(c.Self.Values))
          if (kv.Value is Record r && r.IsValue && (r.ClassName == "OdGePoint3d" || r.ClassName == "OdGeVector3d"))
            Apply(r, r.ClassName == "OdGeVector3d");
        // 2D vertices are in the plane of the normal at the elevation: moved in the world, then
        // taken into the plane of the moved normal
        if (HasVerts(c.Self))
        {
          double z0 = D(c.Self, "elevation");
          double[] n2 = Entities.Normal(c.Self), ax2 = Entities.AxisX(n2), ay2 = Entities.Cross(n2, ax2);
          double[] Move(double x, double y)
          {
            double[] w = Turn(new[] { x * ax0[0] + y * ay0[0] + z0 * n0[0], x * ax0[1] + y * ay0[1] + z0 * n0[1], x * ax0[2] + y * ay0[2] + z0 * n0[2] });
            return new[] { w[0] + m[3], w[1] + m[7], w[2] + m[11] };
          }
          foreach (object o in Verts(c.Self))
            if (o is Record v && v.Values.TryGetValue("point", out var pt) && pt is Record p)
            {
              if (p.Values.ContainsKey("z")) { Apply(p, false); continue; }
              double[] w = Move(D(p, "x"), D(p, "y"));
              p.Values["x"] = Entities.Dot(w, ax2);
              p.Values["y"] = Entities.Dot(w, ay2);
            }
          c.Self.Values["elevation"] = Entities.Dot(Move(0, 0), n2);
        }
        // the placement the entity is moved to (its hatch loops are kept as given, in it)
        c.Self.Values["placement"] = Entities.Product(m, c.Self.Values.TryGetValue("placement", out var pv) && pv is double[] was ? was : GeValues.Identity());
        return null;
      });

      // face edges: visible unless made invisible
      On("makeEdgeVisibleAt", c => { if (!Obj(c.Self)) return No; c.Self.Values["edgeinvisible@" + c.Int(1, 0)] = false; return null; });
      On("makeEdgeInvisibleAt", c => { if (!Obj(c.Self)) return No; c.Self.Values["edgeinvisible@" + c.Int(1, 0)] = true; return null; });
      On("isEdgeVisibleAt", c => !Obj(c.Self) ? No : !(c.Self.Values.TryGetValue("edgeinvisible@" + c.Int(1, 0), out var v) && v is bool b && b));

      // extents from the points the entity keeps (centre +- radius for circles and arcs)
      On("getGeomExtents", c =>
      {
        if (!Obj(c.Self)) return No;
        Record t = c.Rec(1);
        if (t == null || !t.IsValue) return No;
        double[] min = { double.MaxValue, double.MaxValue, double.MaxValue }, max = { double.MinValue, double.MinValue, double.MinValue };
        bool any = false;
        void Add(double x, double y, double z)
        {
          any = true;
          min[0] = Math.Min(min[0], x); min[1] = Math.Min(min[1], y); min[2] = Math.Min(min[2], z);
          max[0] = Math.Max(max[0], x); max[1] = Math.Max(max[1], y); max[2] = Math.Max(max[2], z);
        }
        void Visit(object v, int depth)
        {
          if (depth > 3) return;
          if (v is Record r && r.IsValue && !r.ClassName.Contains("Vector") && !r.ClassName.Contains("Scale") && r.Values.ContainsKey("x") && r.Values.ContainsKey("y"))
            Add(D(r, "x"), D(r, "y"), D(r, "z") + (r.Values.ContainsKey("z") ? 0 : D(c.Self, "elevation")));
          else if (v is Record rv && rv.IsValue)
            foreach (object o in rv.Values.Values) Visit(o, depth + 1);
          else if (v is List<object> l)
            foreach (object o in l) Visit(o, depth + 1);
        }
        foreach (var kv in c.Self.Values)
          if (kv.Key != "normal" && kv.Key != "direction")
            Visit(kv.Value, 0);
        if (c.Self.Values.TryGetValue("center", out var ce) && ce is Record cr && c.Self.Values.ContainsKey("radius"))
        {
          double rad = D(c.Self, "radius");
          Add(D(cr, "x") - rad, D(cr, "y") - rad, D(cr, "z"));
          Add(D(cr, "x") + rad, D(cr, "y") + rad, D(cr, "z"));
        }
        // Nothing to measure: the extents are the origin, so the entity is still read.
        if (!any)
        {
          min = new double[3];
          max = new double[3];
        }
        t.Values["min"] = min;
        t.Values["max"] = max;
        return 0;
      });
    }
  }
}
