// Stand-in for the native drawing-database engine's database behaviour: a new database with its
// tables, dictionaries and header defaults; object ids and opening; symbol tables, block table
// records, dictionaries, iterators, layers on entities, block references with attributes, xdata
// chains, class records, modules, and the two callbacks (MText fragments, PDF import fonts).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace EngineStandIn
{
  public static class Database
  {
    static void On(string member, Dispatcher.Handler h) => Dispatcher.Register(member, h);
    static readonly object No = Dispatcher.NotHandled;

    static bool IsId(Record r) => r != null && r.IsValue && (r.ClassName.EndsWith("ObjectId") || r.ClassName.EndsWith("PointerId") || r.ClassName.EndsWith("OwnershipId") || r.Values.ContainsKey("object"));
    static bool IsObj(Record r) => r != null && !r.IsValue;
    static bool Is(Record r, string baseName) => IsObj(r) && TypeMap.Derives(r.ClassName, baseName);
    static bool IsTable(Record r) => IsObj(r) && (Is(r, "OdDbSymbolTable") || (r.ClassName.StartsWith("OdDb") && r.ClassName.EndsWith("Table")));
    static bool IsDict(Record r) => Is(r, "OdDbDictionary");
    static bool IsIter(Record r) => r != null && r.Values.ContainsKey("iter");
    static bool IsDb(Record r) => Is(r, "OdDbDatabase");

    public static Record Target(Record id) => id != null && id.Values.TryGetValue("object", out var o) ? o as Record : null;

    // A fresh id of the object (null id for null).
    public static Record NewId(Record obj)
    {
      Record id = new Record("OdDbObjectId", true);
      id.Values["object"] = obj;
      return id;
    }

    // Object or id argument to the object it names.
    static Record Obj(Record r) => IsId(r) ? Target(r) : r;

    public static List<object> Items(Record r, string key = "items")
    {
      if (!(r.Values.TryGetValue(key, out var l) && l is List<object> list))
        r.Values[key] = list = new List<object>();
      return list;
    }

    internal static string NameOf(Record r) => r != null && r.Values.TryGetValue("name", out var n) ? n as string : null;

    // Things records of some classes start with.
    internal static void Init(Record r)
    {
      if (r.ClassName == "OdResBuf")
        r.Values["restype"] = (int)0;
      // A new entity lies in the world XY plane; a new text has a width factor of 1.
      if (!r.IsValue && !r.Values.ContainsKey("normal") && TypeMap.Derives(r.ClassName, "OdDbEntity"))
        r.Values["normal"] = Vector(0, 0, 1);
      if (!r.IsValue && !r.Values.ContainsKey("widthfactor") && TypeMap.Derives(r.ClassName, "OdDbText"))
        r.Values["widthfactor"] = 1.0;
    }

    // ---- database ----

    public static Record NewObject(string cls, Record db, Record owner)
    {
      Record r = new Record(cls);
      Handles.Add(r);
      AddToDb(r, db, owner);
      return r;
    }

    public static void AddToDb(Record r, Record db, Record owner)
    {
      if (owner != null && owner != r.Owner)
        r.Owner = owner;
      if (db == null || r.Database == db)
        return;
      r.Database = db;
      ulong seed = db.Values.TryGetValue("handseed", out var h) ? (ulong)Native.ToLong(h) : 1UL;
      r.Values["handle"] = seed;
      db.Values["handseed"] = seed + 1;
      foreach (string key in new[] { "attributes", "items" })
        if (r.Values.TryGetValue(key, out var l) && l is List<object> list)
          foreach (object o in list)
            if (o is Record sub && !sub.IsValue)
              AddToDb(sub, db, r);
    }

    // obj goes into owner's list (Values[key]) and so into owner's database.
    internal static void Append(Record owner, Record obj, string key = "items")
    {
      Items(owner, key).Add(obj);
      obj.Refs++;
      AddToDb(obj, owner.Database, owner);
    }

    static Record Table(Record db, string key) => Target(db.Values.TryGetValue(key, out var v) ? v as Record : null);

    static Record AddRecord(Record table, string cls, string name)
    {
      Record r = NewObject(cls, table.Database, table);
      r.Values["name"] = name;
      Items(table).Add(r);
      return r;
    }

    internal static Record Point(double x, double y, double z)
    {
      Record p = new Record("OdGePoint3d", true);
      p.Values["x"] = x; p.Values["y"] = y; p.Values["z"] = z;
      return p;
    }

    public static Record CreateDatabase(bool defaultContent, int measurement)
    {
      Record db = new Record("OdDbDatabase");
      Handles.Add(db);
      db.Values["handseed"] = 1UL;
      var tables = new[]
      {
        new[] { "blocktableid", "OdDbBlockTable" }, new[] { "layertableid", "OdDbLayerTable" },
        new[] { "textstyletableid", "OdDbTextStyleTable" }, new[] { "linetypetableid", "OdDbLinetypeTable" },
        new[] { "viewtableid", "OdDbViewTable" }, new[] { "ucstableid", "OdDbUCSTable" },
        new[] { "viewporttableid", "OdDbViewportTable" }, new[] { "regapptableid", "OdDbRegAppTable" },
        new[] { "dimstyletableid", "OdDbDimStyleTable" },
      };
      foreach (var t in tables)
        db.Values[t[0]] = NewId(NewObject(t[1], db, db));
      Record nod = NewObject("OdDbDictionary", db, db);
      db.Values["namedobjectsdictionaryid"] = NewId(nod);
      var dicts = new[]
      {
        new[] { "ACAD_GROUP", "groupdictionaryid" }, new[] { "ACAD_LAYOUT", "layoutdictionaryid" },
        new[] { "ACAD_MATERIAL", "materialdictionaryid" }, new[] { "ACAD_MLINESTYLE", "mlinestyledictionaryid" },
        new[] { "ACAD_PLOTSETTINGS", "plotsettingsdictionaryid" }, new[] { "ACAD_PLOTSTYLENAME", "plotstylenamedictionaryid" },
        new[] { "ACAD_TABLESTYLE", "tablestyledictionaryid" }, new[] { "ACAD_VISUALSTYLE", "visualstyledictionaryid" },
        new[] { "ACAD_MLEADERSTYLE", "mleaderstyledictionaryid" }, new[] { "ACAD_COLOR", "colordictionaryid" },
        new[] { "ACAD_SCALELIST", "scalelistdictionaryid" },
      };
      foreach (var d in dicts)
      {
        Record dict = NewObject(d[0] == "ACAD_PLOTSTYLENAME" ? "OdDbDictionaryWithDefault" : "OdDbDictionary", db, nod);
        DictSet(nod, d[0], dict);
        db.Values[d[1]] = NewId(dict);
      }
      Record ms = AddRecord(Table(db, "blocktableid"), "OdDbBlockTableRecord", "*Model_Space");
      Record ps = AddRecord(Table(db, "blocktableid"), "OdDbBlockTableRecord", "*Paper_Space");
      foreach (Record b in new[] { ms, ps })
        b.Values["origin"] = Point(0, 0, 0);
      db.Values["modelspaceid"] = NewId(ms);
      db.Values["paperspaceid"] = NewId(ps);
      Record layouts = Target((Record)db.Values["layoutdictionaryid"]);
      foreach (var l in new[] { new object[] { "Model", ms, 0 }, new object[] { "Layout1", ps, 1 } })
      {
        Record layout = NewObject("OdDbLayout", db, layouts);
        layout.Values["name"] = l[0];
        layout.Values["layoutname"] = l[0];
        layout.Values["taborder"] = l[2];
        layout.Values["blocktablerecordid"] = NewId((Record)l[1]);
        ((Record)l[1]).Values["layoutid"] = NewId(layout);
        DictSet(layouts, (string)l[0], layout);
      }
      db.Values["activelayoutbtrid"] = NewId(ms);
      Record layer0 = AddRecord(Table(db, "layertableid"), "OdDbLayerTableRecord", "0");
      Record ltByBlock = AddRecord(Table(db, "linetypetableid"), "OdDbLinetypeTableRecord", "ByBlock");
      Record ltByLayer = AddRecord(Table(db, "linetypetableid"), "OdDbLinetypeTableRecord", "ByLayer");
      Record ltCont = AddRecord(Table(db, "linetypetableid"), "OdDbLinetypeTableRecord", "Continuous");
      ltCont.Values["comments"] = "Solid line";
      layer0.Values["linetypeobjectid"] = NewId(ltCont);
      layer0.Values["colorindex"] = (short)7;
      Record standard = AddRecord(Table(db, "textstyletableid"), "OdDbTextStyleTableRecord", "Standard");
      standard.Values["filename"] = "txt";
      standard.Values["xscale"] = 1.0;
      standard.Values["textsize"] = 0.0;
      AddRecord(Table(db, "regapptableid"), "OdDbRegAppTableRecord", "ACAD");
      Record dimStandard = AddRecord(Table(db, "dimstyletableid"), "OdDbDimStyleTableRecord", "Standard");
      Record active = AddRecord(Table(db, "viewporttableid"), "OdDbViewportTableRecord", "*Active");
      active.Values["centerpoint"] = Point2(0, 0);
      active.Values["height"] = 10.0;
      active.Values["width"] = 10.0;
      active.Values["viewdirection"] = Vector(0, 0, 1);
      active.Values["target"] = Point(0, 0, 0);
      Table(db, "viewporttableid").Values["activeviewportid"] = NewId(active);
      Record vsDict = Target((Record)db.Values["visualstyledictionaryid"]);
      foreach (string vs in new[] { "2D Wireframe", "Conceptual", "Hidden", "Realistic", "Shades of Gray", "Shaded", "Wireframe" })
      {
        Record v = NewObject("OdDbVisualStyle", db, vsDict);
        v.Values["description"] = vs;
        DictSet(vsDict, vs, v);
      }
      Record psDict = Target((Record)db.Values["plotstylenamedictionaryid"]);
      Record normal = NewObject("OdDbPlaceHolder", db, psDict);
      DictSet(psDict, "Normal", normal);
      Record mlDict = Target((Record)db.Values["mlinestyledictionaryid"]);
      DictSet(mlDict, "Standard", NewObject("OdDbMlineStyle", db, mlDict));
      Record tsDict = Target((Record)db.Values["tablestyledictionaryid"]);
      DictSet(tsDict, "Standard", NewObject("OdDbTableStyle", db, tsDict));
      Record mlsDict = Target((Record)db.Values["mleaderstyledictionaryid"]);
      DictSet(mlsDict, "Standard", NewObject("OdDbMLeaderStyle", db, mlsDict));
      // header variables
      bool metric = measurement != 0;
      db.Values["clayer"] = NewId(layer0);
      db.Values["celtype"] = NewId(ltByLayer);
      db.Values["textstyle"] = NewId(standard);
      db.Values["dimstyle"] = NewId(dimStandard);
      db.Values["cmlstyle"] = NewId(Target(DictGetId(mlDict, "Standard")));
      db.Values["attmode"] = (short)1;
      db.Values["insbase"] = Point(0, 0, 0);
      db.Values["insunits"] = metric ? 4 : 1;
      db.Values["measurement"] = metric ? 1 : 0;
      db.Values["ltscale"] = 1.0;
      db.Values["celtscale"] = 1.0;
      db.Values["psltscale"] = true;
      db.Values["dimscale"] = 1.0;
      db.Values["textsize"] = metric ? 2.5 : 0.2;
      db.Values["lunits"] = (short)2;
      db.Values["luprec"] = (short)4;
      db.Values["aunits"] = (short)0;
      db.Values["auprec"] = (short)0;
      db.Values["pdmode"] = (short)0;
      db.Values["pdsize"] = 0.0;
      db.Values["tilemode"] = true;
      db.Values["lwdisplay"] = false;
      db.Values["celweight"] = -1;
      db.Values["extmin"] = Point(1e20, 1e20, 1e20);
      db.Values["extmax"] = Point(-1e20, -1e20, -1e20);
      db.Values["limmin"] = Point2(0, 0);
      db.Values["limmax"] = Point2(metric ? 420 : 12, metric ? 297 : 9);
      db.Values["filletrad"] = 0.0;
      db.Values["isolines"] = (short)4;
      db.Values["mirrtext"] = false;
      db.Values["dwgcodepage"] = 30;
      return db;
    }

    static Record Point2(double x, double y)
    {
      Record p = new Record("OdGePoint2d", true);
      p.Values["x"] = x; p.Values["y"] = y;
      return p;
    }

    internal static Record Vector(double x, double y, double z)
    {
      Record p = new Record("OdGeVector3d", true);
      p.Values["x"] = x; p.Values["y"] = y; p.Values["z"] = z;
      return p;
    }

    // ---- dictionaries ----

    static int DictIndex(Record dict, string name)
    {
      List<object> keys = Items(dict, "keys");
      for (int i = 0; i < keys.Count; i++)
        if (string.Equals(keys[i] as string, name, StringComparison.OrdinalIgnoreCase))
          return i;
      return -1;
    }

    public static void DictSet(Record dict, string name, Record obj)
    {
      int i = DictIndex(dict, name);
      List<object> keys = Items(dict, "keys"), items = Items(dict);
      if (i >= 0)
      {
        if (items[i] is Record old) old.Refs--;
        items[i] = obj;
      }
      else
      {
        keys.Add(name);
        items.Add(obj);
      }
      obj.Refs++;
      AddToDb(obj, dict.Database, dict);
    }

    static Record DictGetId(Record dict, string name)
    {
      int i = DictIndex(dict, name);
      return NewId(i >= 0 ? Items(dict)[i] as Record : null);
    }

    // ---- tables ----

    static Record FindInTable(Record table, string name)
    {
      if (table == null || name == null) return null;
      foreach (object o in Items(table))
        if (o is Record r && string.Equals(NameOf(r), name, StringComparison.OrdinalIgnoreCase))
          return r;
      return null;
    }

    // An iterator over a snapshot of the items, at the first one (or the last one, going back).
    internal static Record NewIterator(string cls, IEnumerable<object> items, bool atBeginning = true)
    {
      Record it = new Record(cls);
      List<object> snapshot = new List<object>(items);
      it.Values["iter"] = snapshot;
      it.Values["pos"] = atBeginning ? 0 : snapshot.Count - 1;
      Handles.Add(it);
      return it;
    }

    static List<object> IterItems(Record it) => (List<object>)it.Values["iter"];
    static int Pos(Record it) => (int)it.Values["pos"];

    static Record Current(Record it)
    {
      List<object> l = IterItems(it);
      int p = Pos(it);
      return p >= 0 && p < l.Count ? l[p] as Record : null;
    }

    static object Open(Record obj)
    {
      if (obj == null)
        throw new OdError(OdResult.eNullObjectId, "Null object id: there is no object to open.");
      if (Handles.Get(obj.Ptr) != obj)
        Handles.Add(obj);
      return obj;
    }

    // ---- entity layer / linetype ----

    static void SetNamed(Record ent, string key, string tableKey, Call c)
    {
      object v;
      if (c.IsStr(1))
      {
        string name = c.Str(1);
        Record db = ent.Database;
        Record found = db != null ? FindInTable(Table(db, tableKey), name) : null;
        if (db != null && found == null)
          throw new OdError(OdResult.eKeyNotFound, "No record named '" + name + "' in the table.");
        v = found != null ? (object)found : name;
      }
      else
        v = Obj(c.Rec(1));
      Dispatcher.Store(ent, key, v);
    }

    static object GetNamed(Record ent, string key, string tableKey, Call c, bool wantId)
    {
      ent.Values.TryGetValue(key, out var v);
      if (v is string s && ent.Database != null)
      {
        Record found = FindInTable(Table(ent.Database, tableKey), s);
        if (found != null) { Dispatcher.Store(ent, key, found); v = found; }
      }
      if (wantId)
        return NewId(v as Record);
      return v is Record r ? NameOf(r) ?? "" : v as string ?? "";
    }

    const int ByColor = 0xC2;

    static int ColorMethod(Record color)
    {
      object m;
      if (!color.Values.TryGetValue("colormethod", out m)) color.Values.TryGetValue("ctor0", out m);
      return m == null ? ByColor : System.Convert.ToInt32(m);
    }

    static void Defaults(Record ent, Record db)
    {
      if (db == null) return;
      if (!ent.Values.ContainsKey("color"))
        ent.Values["color"] = new Record("OdCmColor", true) { Values = { ["colormethod"] = ByColor - 2 } };
      if (!ent.Values.ContainsKey("layer"))
        ent.Values["layer"] = Target(db.Values["clayer"] as Record) ?? FindInTable(Table(db, "layertableid"), "0");
      if (!ent.Values.ContainsKey("linetype"))
        ent.Values["linetype"] = Target(db.Values["celtype"] as Record);
      // an entity with a dimension or text style gets the database's current one; where the getter
      // takes keys (a table's textStyle(row, col)), a slot with none of its own reads that one
      foreach (var (member, header) in new[] { ("dimensionStyle", "dimstyle"), ("textStyle", "textstyle") })
        if (!ent.Values.ContainsKey(member.ToLowerInvariant()) && TypeMap.Find(ent.ClassName)?.GetMember(member).Length > 0)
          ent.Values[member.ToLowerInvariant()] = Handles.CloneValue(db.Values[header]);
      foreach (string k in new[] { "layer", "linetype" })
        if (ent.Values.TryGetValue(k, out var v) && v is string s)
        {
          Record f = FindInTable(Table(db, k == "layer" ? "layertableid" : "linetypetableid"), s);
          if (f != null) ent.Values[k] = f;
        }
    }

    // ---- xdata ----

    static Record CopyChain(Record rb, Func<Record, bool> stop)
    {
      Record head = null, tail = null;
      for (Record r = rb; r != null; r = Next(r))
      {
        if (head != null && stop != null && stop(r)) break;
        Record c = new Record(r.ClassName);
        foreach (var kv in r.Values)
          if (kv.Key != "next")
            c.Values[kv.Key] = Handles.CloneValue(kv.Value);
        Handles.Add(c);
        if (tail == null) head = c; else Dispatcher.Store(tail, "next", c);
        tail = c;
      }
      return head;
    }

    static Record Next(Record rb) => rb.Values.TryGetValue("next", out var n) ? n as Record : null;

    static Record Last(Record rb)
    {
      while (Next(rb) is Record n) rb = n;
      return rb;
    }

    static int Restype(Record rb) => rb != null && rb.Values.TryGetValue("restype", out var t) ? (int)Native.ToLong(t) : 0;
    static string RbString(Record rb) => rb != null && rb.Values.TryGetValue("string", out var s) ? s as string : null;

    // ---- registration ----

    internal static void RegisterAll()
    {
      On("createDatabase", c => CreateDatabase(c.Bool(1, true), (int)c.Int(2, 0)));

      On("readFile", c =>
      {
        if (!IsDb(c.Self)) return No;
        if (c.IsStr(1)) DbFile.ReadFile(c.Self, c.Str(1));
        else DbFile.ReadStream(c.Self, Streams.Of(Dispatcher.PtrOf(c.Args[1])), null);
        return null;
      });
      On("writeFile", c =>
      {
        if (!IsDb(c.Self)) return No;
        int saveType = (int)c.Int(2, 0), version = (int)c.Int(3, 0);
        if (c.IsStr(1)) DbFile.WriteFile(c.Self, c.Str(1), saveType, version);
        else DbFile.WriteStream(c.Self, Streams.Of(Dispatcher.PtrOf(c.Args[1])), saveType, version);
        return null;
      });

      On("newRegApp", c =>
      {
        if (!IsDb(c.Self)) return No;
        Record table = Table(c.Self, "regapptableid");
        if (table == null || string.IsNullOrEmpty(c.Str(1)) || FindInTable(table, c.Str(1)) != null) return false;
        AddRecord(table, "OdDbRegAppTableRecord", c.Str(1));
        return true;
      });

      // ids
      On("kNull_get", c => NewId(null));
      On("isNull", c => c.Self == null ? true : IsId(c.Self) ? Target(c.Self) == null : No);
      Dispatcher.Handler open = c =>
      {
        if (c.Self == null && c.N > 0 && c.Args[0] is HandleRef)
          throw new OdError(OdResult.eNullObjectId, "Null object id: there is no object to open.");
        if (!IsId(c.Self)) return No;
        return Open(Target(c.Self));
      };
      // openObject gives no object (null) for a null id; safeOpenObject throws.
      On("openObject", c => (c.Self == null && c.N > 0 && c.Args[0] is HandleRef) || IsId(c.Self) && Target(c.Self) == null ? null : open(c));
      On("safeOpenObject", open);
      On("IsEqual", c =>
      {
        if (!IsId(c.Self) && !(c.Self == null && IsId(c.Rec(1)))) return No;
        return Target(c.Self) == Target(c.Rec(1));
      });
      On("database", c =>
      {
        if (IsId(c.Self)) return Target(c.Self)?.Database;
        if (IsObj(c.Self)) return c.Self.Database;
        return No;
      });
      Dispatcher.Handler handle = c =>
      {
        Record o = IsId(c.Self) ? Target(c.Self) : c.Self;
        if (o == null || o.IsValue && !IsId(c.Self)) return c.Self == null && c.Ret == typeof(IntPtr) ? NewHandle(0) : No;
        return NewHandle(o.Values.TryGetValue("handle", out var h) ? (ulong)Native.ToLong(h) : 0);
      };
      On("getHandle", handle);
      On("handle", handle);
      On("getDbHandle", c => TypeMap.Derives(c.Cls, "OdDbObject") ? handle(c) : No);
      On("objectId", c => IsIter(c.Self) ? NewId(Current(c.Self)) : IsObj(c.Self) ? NewId(c.Self) : No);
      On("id", c => IsObj(c.Self) && !IsIter(c.Self) ? NewId(c.Self) : No);

      // colours: setRGB(r, g, b) is read back by red(), green(), blue()
      On("setRGB", c =>
      {
        if (c.Self == null || c.N < 4) return No;
        foreach (var (slot, key) in new[] { (1, "red"), (2, "green"), (3, "blue") })
          c.Self.Values[key] = (byte)c.Int(slot, 0);
        c.Self.Values["colormethod"] = ByColor;
        return null;
      });
      // the colour method: given to the constructor, set by setRGB / setColorIndex, ByColor when unset
      On("setColorIndex", c =>
      {
        if (c.Self == null || !c.Self.ClassName.StartsWith("OdCm")) return No;
        c.Self.Values["colorindex"] = (short)c.Int(1, 0);
        c.Self.Values["colormethod"] = ByColor + 1;
        return null;
      });
      On("isByLayer", c => c.Self != null && c.Self.ClassName.StartsWith("OdCm") ? ColorMethod(c.Self) == ByColor - 2 : No);
      On("isByBlock", c => c.Self != null && c.Self.ClassName.StartsWith("OdCm") ? ColorMethod(c.Self) == ByColor - 1 : No);

      // entities
      On("setLayer", c => { if (!IsObj(c.Self)) return No; SetNamed(c.Self, "layer", "layertableid", c); return null; });
      On("layer", c => IsObj(c.Self) ? GetNamed(c.Self, "layer", "layertableid", c, false) : No);
      On("layerId", c => IsObj(c.Self) ? GetNamed(c.Self, "layer", "layertableid", c, true) : No);
      On("setLinetype", c => { if (!IsObj(c.Self) || IsTable(c.Self)) return No; SetNamed(c.Self, "linetype", "linetypetableid", c); return null; });
      On("linetype", c => IsObj(c.Self) ? GetNamed(c.Self, "linetype", "linetypetableid", c, false) : No);
      On("setDatabaseDefaults", c =>
      {
        if (!IsObj(c.Self)) return No;
        Defaults(c.Self, Obj(c.Rec(1)) ?? c.Self.Database);
        return null;
      });

      // symbol tables and dictionaries
      On("add", c =>
      {
        if (!IsTable(c.Self)) return No;
        Record rec = Obj(c.Rec(1));
        if (rec == null) throw new OdError(OdResult.eNullPtr, "No record to add.");
        string name = NameOf(rec);
        if (name != null && FindInTable(c.Self, name) != null)
          throw new OdError(OdResult.eDuplicateKey, "A record named '" + name + "' is already in the table.");
        Append(c.Self, rec);
        return NewId(rec);
      });
      On("getAt", c =>
      {
        if (IsTable(c.Self))
        {
          Record r = FindInTable(c.Self, c.Str(1));
          if (c.IsInt(2)) return r != null ? Open(r) : null;
          return NewId(r);
        }
        if (IsDict(c.Self))
        {
          int i = DictIndex(c.Self, c.Str(1));
          Record r = i >= 0 ? Items(c.Self)[i] as Record : null;
          if (c.N > 2 && c.Args[2] is Enum st)
            c.Args[2] = Enum.ToObject(st.GetType(), (int)(r == null ? OdResult.eKeyNotFound : OdResult.eOk));
          if (c.IsInt(2)) return r != null ? Open(r) : null;
          return NewId(r);
        }
        // the class dictionary: the class record of that name
        if (c.Self != null && c.Self.Permanent && c.Self.ClassName == "OdRxDictionary" && c.IsStr(1))
          return string.IsNullOrEmpty(c.Str(1)) ? null : Rx.ClassRecord(c.Str(1));
        return No;
      });
      On("has", c =>
      {
        if (IsTable(c.Self))
          return c.IsStr(1) ? FindInTable(c.Self, c.Str(1)) != null : Items(c.Self).Contains(Obj(c.Rec(1)));
        if (IsDict(c.Self))
          return c.IsStr(1) ? DictIndex(c.Self, c.Str(1)) >= 0 : Items(c.Self).Contains(Obj(c.Rec(1)));
        return No;
      });
      On("setAt", c =>
      {
        if (!IsDict(c.Self)) return No;
        Record obj = Obj(c.Rec(2));
        if (obj == null) throw new OdError(OdResult.eNullPtr, "No object to put in the dictionary.");
        DictSet(c.Self, c.Str(1), obj);
        return NewId(obj);
      });
      On("remove", c =>
      {
        if (!IsDict(c.Self)) return No;
        int i = c.IsStr(1) ? DictIndex(c.Self, c.Str(1)) : Items(c.Self).IndexOf(Obj(c.Rec(1)));
        if (i < 0) return c.Ret == typeof(IntPtr) ? NewId(null) : (object)null;
        Record r = Items(c.Self)[i] as Record;
        Items(c.Self).RemoveAt(i);
        Items(c.Self, "keys").RemoveAt(i);
        if (r != null) { r.Refs--; r.Owner = null; }
        return c.Ret == typeof(IntPtr) ? NewId(r) : (object)null;
      });
      On("nameAt", c =>
      {
        if (!IsDict(c.Self)) return No;
        int i = Items(c.Self).IndexOf(Obj(c.Rec(1)));
        return i >= 0 ? Items(c.Self, "keys")[i] : "";
      });
      On("numEntries", c => IsDict(c.Self) ? Items(c.Self).Count : No);
      On("newIterator", c =>
      {
        Record s = c.Self;
        if (IsTable(s))
          return NewIterator("OdDbSymbolTableIterator", Items(s), c.Bool(1, true));
        if (IsDict(s))
          return NewIterator("OdDbDictionaryIterator", Items(s));
        if (Is(s, "OdDbBlockTableRecord") || (IsObj(s) && s.ClassName.EndsWith("BlockTableRecord")))
          return NewIterator("OdDbObjectIterator", Items(s), c.Bool(1, true));
        return No;
      });

      // block table records, layouts, references
      On("appendOdDbEntity", c =>
      {
        if (!IsObj(c.Self)) return No;
        Record ent = Obj(c.Rec(1));
        if (ent == null) throw new OdError(OdResult.eNullPtr, "No entity to append.");
        if (ent.Owner != null && ent.Owner != c.Self)
          throw new OdError(OdResult.eInvalidInput, "The entity is already owned by another record.");
        Append(c.Self, ent);
        Defaults(ent, c.Self.Database);
        return NewId(ent);
      });
      // Plot settings read as two numbers (paper size, plot origin, custom print scale): what
      // setFoo(a, b) stored, else 0 (the print scale 1:1).
      foreach (string k in new[] { "PlotPaperSize", "PlotOrigin", "CustomPrintScale" })
        On("get" + k, c =>
        {
          if (!IsObj(c.Self) || c.N < 3) return No;
          double d = k == "CustomPrintScale" ? 1.0 : 0.0;
          string key = k.ToLowerInvariant();
          c.Args[1] = c.Self.Values.TryGetValue(key, out var a) ? Native.ToDouble(a) : d;
          c.Args[2] = c.Self.Values.TryGetValue(key + "#2", out var b) ? Native.ToDouble(b) : d;
          return null;
        });
      // A layout added to the layout dictionary goes in under its name and is the layout of the given block record.
      On("addToLayoutDict", c =>
      {
        Record db = Obj(c.Rec(1)), block = Obj(c.Rec(2));
        if (!Is(c.Self, "OdDbLayout") || !IsDb(db) || block == null) return No;
        DictSet(Target((Record)db.Values["layoutdictionaryid"]), c.Self.Values.TryGetValue("layoutname", out var n) ? n as string : "", c.Self);
        Dispatcher.Store(c.Self, "blocktablerecordid", NewId(block));
        block.Values["layoutid"] = NewId(c.Self);
        return null;
      });
      On("isLayout", c => Is(c.Self, "OdDbBlockTableRecord") ? Target(c.Self.Values.TryGetValue("layoutid", out var l) ? l as Record : null) != null : No);
      On("appendAttribute", c =>
      {
        if (!IsObj(c.Self)) return No;
        Record att = Obj(c.Rec(1));
        if (att == null) throw new OdError(OdResult.eNullPtr, "No attribute to append.");
        Append(c.Self, att, "attributes");
        Defaults(att, c.Self.Database);
        return NewId(att);
      });
      On("attributeIterator", c => IsObj(c.Self) ? NewIterator("OdDbObjectIterator", Items(c.Self, "attributes")) : No);

      // iterators
      On("start", c =>
      {
        if (!IsIter(c.Self)) return No;
        c.Self.Values["pos"] = c.Bool(1, true) ? 0 : IterItems(c.Self).Count - 1;
        return null;
      });
      On("done", c => IsIter(c.Self) ? Current(c.Self) == null : No);
      On("step", c =>
      {
        if (!IsIter(c.Self)) return No;
        c.Self.Values["pos"] = Pos(c.Self) + (c.Bool(1, true) ? 1 : -1);
        return c.Ret == typeof(bool) ? Current(c.Self) != null : (object)null;
      });
      Dispatcher.Handler current = c =>
      {
        if (!IsIter(c.Self)) return No;
        Record r = Current(c.Self);
        if (r == null) throw new OdError(OdResult.eNullObjectId, "The iterator is done: there is no object to open.");
        return Open(r);
      };
      On("entity", current);
      On("getRecord", current);

      // xdata
      On("setXData", c =>
      {
        if (!IsObj(c.Self)) return No;
        Record rb = c.Rec(1);
        List<object> chains = Items(c.Self, "xdata");
        // One chain per application (a 1001 item names it); a new chain for an application
        // replaces the old one.
        for (Record r = rb; r != null;)
        {
          string app = Restype(r) == 1001 ? RbString(r) : null;
          Record chain = CopyChain(r, x => Restype(x) == 1001);
          if (app != null)
            for (int i = chains.Count - 1; i >= 0; i--)
              if (string.Equals(RbString(chains[i] as Record), app, StringComparison.OrdinalIgnoreCase))
                chains.RemoveAt(i);
          chain.Refs++;
          // A chain of the application name alone removes the application's data.
          if (app == null || chain.Values.ContainsKey("next"))
            chains.Add(chain);
          do r = Next(r); while (r != null && Restype(r) != 1001);
        }
        return null;
      });
      // variants (a raw pointer from Helpers.MarshalVariant, freed by the caller): the value is kept
      On("setValue", c =>
      {
        if (c.Self == null || c.N < 2 || !(c.Args[1] is IntPtr p) || !Helpers.IsVariant(p)) return No;
        c.Self.Values["variant"] = Helpers.UnMarshalVariant(p);
        return null;
      });
      On("getValue", c => c.Self != null && c.N == 1 && c.Self.Values.TryGetValue("variant", out var v) ? Helpers.MarshalVariant(v) : No);
      On("deleteVariant", c => { Helpers.FreeVariant(c.N > 0 ? Dispatcher.PtrOf(c.Args[0]) : IntPtr.Zero); return null; });
      // an xrecord's chain: kept as a copy, handed out as a copy
      On("setFromRbChain", c => { if (!IsObj(c.Self)) return No; c.Self.Values["rbchain"] = CopyChain(c.Rec(1), null); return 0; });
      On("rbChain", c => IsObj(c.Self) ? CopyChain(c.Self.Values.TryGetValue("rbchain", out var rb) ? rb as Record : null, null) : No);
      On("xData", c =>
      {
        if (!IsObj(c.Self)) return No;
        string app = c.Str(1);
        Record head = null, tail = null;
        foreach (object o in Items(c.Self, "xdata"))
        {
          Record chain = o as Record;
          if (!string.IsNullOrEmpty(app) && !string.Equals(RbString(chain), app, StringComparison.OrdinalIgnoreCase))
            continue;
          Record copy = CopyChain(chain, null);
          if (tail == null) head = copy; else Dispatcher.Store(tail, "next", copy);
          tail = Last(copy);
        }
        return head;
      });
      On("newRb", c =>
      {
        Record rb = Dispatcher.NewRecord("OdResBuf", null);
        rb.Values["restype"] = (int)c.Int(0, 0);
        if (c.N > 1)
        {
          object v = c.Args[1];
          string key = v is string ? "string" : v is double ? "double" : v is short ? "int16" : v is int ? "int32" : v is bool ? "bool" : v is byte ? "int8" : v is long ? "int64" : null;
          if (key != null) rb.Values[key] = v;
        }
        return rb;
      });
      On("last", c =>
      {
        if (c.Self == null || c.Self.ClassName != "OdResBuf") return No;
        return Last(c.Self);
      });
      On("insert", c =>
      {
        if (c.Self == null || c.Self.ClassName != "OdResBuf") return No;
        Record rb = c.Rec(1);
        if (rb == null) return null;
        c.Self.Values.TryGetValue("next", out var old);
        Dispatcher.Store(rb, "next", old);
        Dispatcher.Store(c.Self, "next", rb);
        return rb;
      });

      // classes, modules, linker
      // OdRxClass.create makes an object of the class; XModule.create makes the module's X.
      On("create", c => c.Self == null ? No
        : c.Self.ClassName == "OdRxClass" ? Dispatcher.NewRecord(NameOf(c.Self), null)
        : c.Self.ClassName.EndsWith("Module") && TypeMap.Has(c.Self.ClassName.Substring(0, c.Self.ClassName.Length - 6)) ? Dispatcher.NewRecord(c.Self.ClassName.Substring(0, c.Self.ClassName.Length - 6), null) : No);
      // the drawing manager of a database, made when asked to
      On("syDrawingMgr", c =>
      {
        Record db = Obj(c.Rec(1));
        if (db == null) return No;
        if (!db.Values.ContainsKey("sydrawingmgr") && c.Bool(2, false))
          db.Values["sydrawingmgr"] = Dispatcher.NewRecord("OdSyDrawingMgr", null);
        return db.Values.TryGetValue("sydrawingmgr", out var mgr) ? mgr : null;
      });
      On("loadApp", c => Rx.Module(c.Str(1) ?? ""));

      // callbacks
      On("explodeFragments", c => { Callbacks.ExplodeFragments(c); return null; });
      On("setPreferableFontCallback", c =>
      {
        if (c.Self == null) return No;
        c.Self.Values["fontcallback"] = c.N > 1 ? Dispatcher.PtrOf(c.Args[1]) : IntPtr.Zero;
        return null;
      });
      On("import", Callbacks.Import);
      // an object's own property dictionary (an importer's file, database, ...)
      On("properties", c =>
      {
        if (!IsObj(c.Self) || c.N != 1) return No;
        if (!c.Self.Values.ContainsKey("properties"))
          Dispatcher.Store(c.Self, "properties", Dispatcher.NewRecord("OdRxDictionary", null));
        return c.Self.Values["properties"];
      });
    }

    // A handle value (an OdDbHandle record holding the number as "value").
    public static Record NewHandle(ulong h)
    {
      Record r = new Record("OdDbHandle", true);
      r.Values["value"] = h;
      return r;
    }
  }
}
