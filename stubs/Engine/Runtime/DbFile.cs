// Stand-in for the native drawing-database engine's file reading and writing: the stand-in saves
// a database (its whole record graph) in a plain text format of its own and reads it back. It
// does not parse real drawing files.
//
// Format: a first line "EngineStandIn database 1", then one JSON object per line and record:
//   {"n":number,"c":class,"o":owner number or -1,"d":in the database,"r":refs,"v":{key:value}}
// Record 0 is the database; its values also keep the save type ("savetype") and the version
// ("originalfileversion") writeFile was given, which a read gives back to the database.
// Values are tagged arrays: ["n"] null, ["b",bool], ["s",text],
// ["i"|"u"|"h"|"H"|"y"|"Y"|"l"|"L", integer] int/uint/short/ushort/byte/sbyte/long/ulong,
// ["d"|"f", number or "NaN"/"Infinity"/"-Infinity"] double/float, ["r",number] an engine object,
// ["v",class,{key:value}] a value record, ["a",[values]] a list, ["D",[numbers]] double[],
// ["B",base64] byte[].
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Teigha.Core;

namespace EngineStandIn
{
  public static class DbFile
  {
    public const string Header = "EngineStandIn database 1";

    // The database and every engine object reachable from it, database first.
    static List<Record> Reachable(Record db)
    {
      var order = new List<Record>();
      var seen = new HashSet<Record>();
      var queue = new Queue<Record>();
      seen.Add(db);
      queue.Enqueue(db);
      while (queue.Count > 0)
      {
        Record r = queue.Dequeue();
        order.Add(r);
        void Visit(object v)
        {
          switch (v)
          {
            case Record x when x.IsValue:
              foreach (object o in x.Values.Values) Visit(o);
              break;
            case Record x:
              if (!IsExternal(x) && seen.Add(x)) queue.Enqueue(x);
              break;
            case List<object> l:
              foreach (object o in l) Visit(o);
              break;
          }
        }
        foreach (object v in r.Values.Values) Visit(v);
        if (r.Owner != null) Visit(r.Owner);
      }
      return order;
    }

    // Class records, modules and other databases (xrefs) are not saved as part of this one.
    static bool IsExternal(Record r) => r.Permanent;

    public static void WriteFile(Record db, string fileName, int saveType, int version)
    {
      try
      {
        File.WriteAllText(fileName, Write(db, saveType, version), new UTF8Encoding(false));
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
      {
        throw new OdError(OdResult.eCantOpenFile, "cannot write '" + fileName + "': " + e.Message);
      }
    }

    public static void WriteStream(Record db, Stream s, int saveType, int version)
    {
      if (s == null) throw new OdError(OdResult.eNullPtr, "No stream to write the database to.");
      byte[] data = new UTF8Encoding(false).GetBytes(Write(db, saveType, version));
      s.Write(data, 0, data.Length);
      s.Flush();
    }

    public static void ReadFile(Record db, string fileName)
    {
      string text;
      try
      {
        text = File.ReadAllText(fileName, Encoding.UTF8);
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
      {
        throw new OdError(e is FileNotFoundException ? OdResult.eFileNotFound : OdResult.eCantOpenFile, "cannot read '" + fileName + "': " + e.Message);
      }
      Read(db, text, fileName);
      db.Values["filename"] = fileName;
    }

    public static void ReadStream(Record db, Stream s, string fileName)
    {
      if (s == null) throw new OdError(OdResult.eNullPtr, "No stream to read the database from.");
      if (s.CanSeek) s.Position = 0;
      var ms = new MemoryStream();
      s.CopyTo(ms);
      Read(db, new UTF8Encoding(false).GetString(ms.ToArray()), fileName);
    }

    /// <summary>
    /// The save type and version only end up as two values on record 0, and the text written is the
    /// same for every pair. The engine's writeFile writes a DWG or DXF file in the version it is
    /// given.
    /// </summary>
    public static string Write(Record db, int saveType, int version)
    {
      List<Record> all = Reachable(db);
      var num = new Dictionary<Record, int>();
      for (int i = 0; i < all.Count; i++) num[all[i]] = i;
      var sb = new StringBuilder();
      sb.Append(Header).Append('\n');
      for (int i = 0; i < all.Count; i++)
      {
        Record r = all[i];
        var o = new JsonObject
        {
          ["n"] = i,
          ["c"] = r.ClassName,
          ["o"] = r.Owner != null && num.TryGetValue(r.Owner, out var on) ? on : -1,
          ["d"] = r.Database == db,
          ["r"] = r.Refs,
          ["v"] = Values(r, num),
        };
        if (i == 0)
        {
          o["v"]["savetype"] = Tag("i", saveType);
          o["v"]["originalfileversion"] = Tag("i", version);
        }
        sb.Append(o.ToJsonString()).Append('\n');
      }
      return sb.ToString();
    }

    static JsonObject Values(Record r, Dictionary<Record, int> num)
    {
      var v = new JsonObject();
      foreach (var kv in r.Values)
      {
        JsonNode n = Encode(kv.Value, num);
        if (n != null) v[kv.Key] = n;
      }
      return v;
    }

    static JsonArray Tag(string t, JsonNode n) => n == null ? new JsonArray(t) : new JsonArray(t, n);

    static JsonNode Num(double d) => double.IsFinite(d) ? JsonValue.Create(d) : JsonValue.Create(d.ToString(CultureInfo.InvariantCulture));

    static JsonNode Encode(object v, Dictionary<Record, int> num)
    {
      switch (v)
      {
        case null: return Tag("n", null);
        case bool b: return Tag("b", b);
        case string s: return Tag("s", s);
        case int i: return Tag("i", i);
        case uint u: return Tag("u", u);
        case short h: return Tag("h", h);
        case ushort h: return Tag("H", h);
        case byte y: return Tag("y", y);
        case sbyte y: return Tag("Y", y);
        case long l: return Tag("l", l);
        case ulong l: return Tag("L", l);
        case double d: return Tag("d", Num(d));
        case float f: return Tag("f", Num(f));
        case Record r when r.IsValue: return new JsonArray("v", r.ClassName, Values(r, num));
        case Record r: return num.TryGetValue(r, out var n) ? Tag("r", n) : Tag("n", null);
        case List<object> l:
          {
            var a = new JsonArray();
            foreach (object o in l) a.Add(Encode(o, num) ?? Tag("n", null));
            return Tag("a", a);
          }
        case double[] ds:
          {
            var a = new JsonArray();
            foreach (double d in ds) a.Add(Num(d));
            return Tag("D", a);
          }
        case byte[] bs: return Tag("B", Convert.ToBase64String(bs));
        default: return null; // streams, raw pointers: not saved
      }
    }

    static double Dbl(JsonNode n) => n is JsonValue jv && jv.TryGetValue(out string s) ? double.Parse(s, CultureInfo.InvariantCulture) : n.GetValue<double>();

    static OdError NotOurs(string fileName)
    {
      return new OdError(OdResult.eBadDwgHeader, "'" + (fileName ?? "stream") + "' is not a database file of the engine stand-in's own format: the stand-in reads back only what it wrote itself and does not parse real drawing files.");
    }

    public static void Read(Record db, string text, string fileName)
    {
      string[] lines = text.Replace("\r\n", "\n").Split('\n');
      if (lines.Length == 0 || lines[0] != Header)
        throw NotOurs(fileName);
      var objs = new List<JsonObject>();
      try
      {
        for (int i = 1; i < lines.Length; i++)
          if (lines[i].Length > 0)
            objs.Add((JsonObject)JsonNode.Parse(lines[i]));
      }
      catch (Exception e) when (e is JsonException || e is InvalidCastException)
      {
        throw new OdError(OdResult.eBadDwgHeader, "'" + (fileName ?? "stream") + "' is damaged: " + e.Message);
      }
      if (objs.Count == 0)
        throw NotOurs(fileName);
      var recs = new Record[objs.Count];
      foreach (var o in objs)
      {
        int n = o["n"].GetValue<int>();
        recs[n] = n == 0 ? db : new Record(o["c"].GetValue<string>());
      }
      db.Values.Clear();
      foreach (var o in objs)
      {
        Record r = recs[o["n"].GetValue<int>()];
        int owner = o["o"].GetValue<int>();
        if (r != db)
        {
          r.Owner = owner >= 0 ? recs[owner] : null;
          r.Database = o["d"].GetValue<bool>() ? db : null;
          r.Refs = o["r"].GetValue<int>();
        }
        foreach (var kv in (JsonObject)o["v"])
          r.Values[kv.Key] = Decode((JsonArray)kv.Value, recs);
        Handles.Add(r);
      }
    }

    static object Decode(JsonArray a, Record[] recs)
    {
      string t = a[0].GetValue<string>();
      JsonNode n = a.Count > 1 ? a[1] : null;
      switch (t)
      {
        case "n": return null;
        case "b": return n.GetValue<bool>();
        case "s": return n.GetValue<string>();
        case "i": return n.GetValue<int>();
        case "u": return n.GetValue<uint>();
        case "h": return n.GetValue<short>();
        case "H": return n.GetValue<ushort>();
        case "y": return n.GetValue<byte>();
        case "Y": return n.GetValue<sbyte>();
        case "l": return n.GetValue<long>();
        case "L": return n.GetValue<ulong>();
        case "d": return Dbl(n);
        case "f": return (float)Dbl(n);
        case "r": return recs[n.GetValue<int>()];
        case "v":
          {
            Record r = new Record(n.GetValue<string>(), true);
            foreach (var kv in (JsonObject)a[2])
              r.Values[kv.Key] = Decode((JsonArray)kv.Value, recs);
            return r;
          }
        case "a":
          {
            var l = new List<object>();
            foreach (JsonNode x in (JsonArray)n) l.Add(Decode((JsonArray)x, recs));
            return l;
          }
        case "D":
          {
            var arr = (JsonArray)n;
            var ds = new double[arr.Count];
            for (int i = 0; i < ds.Length; i++) ds[i] = Dbl(arr[i]);
            return ds;
          }
        case "B": return Convert.FromBase64String(n.GetValue<string>());
        default: throw new OdError(OdResult.eBadDwgHeader, "unknown value tag '" + t + "' in the database file");
      }
    }
  }
}
