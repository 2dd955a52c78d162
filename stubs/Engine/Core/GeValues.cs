// Stands in for the native engine's storage of Core value types: helpers that keep Ge values, arrays
// and other plain values in handle-table records.
//
// Conventions of Record.Values for the Core value classes (what the engine's generic get/set copies):
// - points and vectors: doubles "x", "y", "z" (2d: "x", "y");
// - OdGeScale3d: "sx", "sy", "sz"; OdGeMatrix3d: "m" double[16], row-major;
// - OdGeExtents3d: "min", "max" as double[3]; OdGePlane: "origin", "uAxis", "vAxis" as double[3];
// - curves: see GeCurves2d.cs / GeCurves3d.cs (double[] members plus numbers);
// - arrays: "items" List<object>, elements boxed numbers or unregistered value Records.
// A double[] stored in Values is never changed in place (setters store a new array), so a shallow
// copy of Values is safe for them; "items" lists and nested Records need a deep copy (Handles.Clone).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace EngineStandIn
{
  public static class GeValues
  {
    public static readonly double[] InvalidMin = { 1e20, 1e20, 1e20 };
    public static readonly double[] InvalidMax = { -1e20, -1e20, -1e20 };

    public static double[] Identity()
    {
      return new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
    }

    public static IntPtr NewValue(string className)
    {
      return Handles.New(className, true);
    }

    public static IntPtr NewXYZ(string className, params double[] c)
    {
      IntPtr p = Handles.New(className, true);
      Record r = Handles.Get(p);
      string[] keys = { "x", "y", "z" };
      for (int i = 0; i < c.Length; i++)
        r.Values[keys[i]] = c[i];
      return p;
    }

    public static IntPtr NewArray(string className)
    {
      IntPtr p = Handles.New(className, true);
      Handles.Get(p).Values["items"] = new List<object>();
      return p;
    }

    // The record behind a wrapper; a null or freed wrapper is an error, as a null pointer would be.
    public static Record Rec(HandleRef h)
    {
      Record r = Handles.Get(h);
      if (r == null)
        throw new OdError(OdResult.eNullPtr, "null value object");
      return r;
    }

    public static double D(HandleRef h, string key, double dflt = 0.0)
    {
      Record r = Handles.Get(h);
      if (r == null || !r.Values.TryGetValue(key, out var v) || v == null)
        return dflt;
      return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static void SetD(HandleRef h, string key, double value)
    {
      Rec(h).Values[key] = value;
    }

    public static double[] A(HandleRef h, string key, double[] dflt)
    {
      Record r = Handles.Get(h);
      if (r != null && r.Values.TryGetValue(key, out var v))
      {
        if (v is double[] a)
          return a;
        if (v is Record nested)
          return XYZ(nested);
      }
      return dflt;
    }

    public static void SetA(HandleRef h, string key, double[] value)
    {
      Rec(h).Values[key] = (double[])value.Clone();
    }

    // The coordinates of a point or vector record: 3 numbers when it has "z", else 2.
    public static double[] XYZ(Record r)
    {
      if (r == null)
        return new double[] { 0, 0, 0 };
      double Get(string k) => r.Values.TryGetValue(k, out var v) && v != null ? Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture) : 0.0;
      return r.Values.ContainsKey("z") || !r.ClassName.EndsWith("2d") ? new[] { Get("x"), Get("y"), Get("z") } : new[] { Get("x"), Get("y") };
    }

    public static double[] XYZ(HandleRef h)
    {
      return XYZ(Handles.Get(h));
    }

    public static void SetXYZ(HandleRef h, double[] c)
    {
      Record r = Rec(h);
      string[] keys = { "x", "y", "z" };
      for (int i = 0; i < c.Length && i < 3; i++)
        r.Values[keys[i]] = c[i];
    }

    public static double[] Unit(double[] v)
    {
      double l = 0;
      foreach (double c in v)
        l += c * c;
      l = Math.Sqrt(l);
      if (l < 1e-300)
        return (double[])v.Clone();
      double[] u = new double[v.Length];
      for (int i = 0; i < v.Length; i++)
        u[i] = v[i] / l;
      return u;
    }

    // An angle in [0, 2pi).
    public static double Norm(double a)
    {
      double t = 2 * Math.PI;
      a %= t;
      return a < 0 ? a + t : a;
    }

    public static List<object> Items(HandleRef h)
    {
      Record r = Rec(h);
      if (!(r.Values.TryGetValue("items", out var l) && l is List<object> list))
        r.Values["items"] = list = new List<object>();
      return list;
    }

    // Replaces the values of dst by a deep copy of those of src (engine objects stay shared).
    public static void CopyValues(Record src, Record dst)
    {
      if (src == null || dst == null || ReferenceEquals(src, dst))
        return;
      dst.Values.Clear();
      foreach (var kv in src.Values)
        dst.Values[kv.Key] = Handles.CloneValue(kv.Value);
    }

    // An unregistered deep copy (same class name).
    public static Record Clone(Record src)
    {
      return Handles.Clone(src);
    }

    // A new registered record with a copy of the values of h (class name kept, or the one given).
    public static IntPtr CopyOf(HandleRef h, string className)
    {
      Record src = Handles.Get(h);
      Record r = src != null ? Clone(src) : new Record(className ?? "OdGeEntity3d", true);
      if (className != null)
        r.ClassName = className;
      return Handles.Add(r);
    }

    // dst takes the class and a copy of the values of src.
    public static void Assign(HandleRef dst, HandleRef src)
    {
      Record d = Rec(dst), s = Rec(src);
      CopyValues(s, d);
      d.ClassName = s.ClassName;
    }

    public static OdGe.EntityId EntityType(HandleRef h)
    {
      Record r = Rec(h);
      if (r.Values.TryGetValue("entityId", out var id) && id != null)
        return (OdGe.EntityId)Convert.ToInt32(id);
      string name = r.ClassName.StartsWith("OdGe") ? "k" + r.ClassName.Substring(4) : r.ClassName;
      if (Enum.TryParse(name, out OdGe.EntityId e))
        return e;
      return r.ClassName.EndsWith("2d") ? OdGe.EntityId.kEntity2d : OdGe.EntityId.kEntity3d;
    }
  }
}
