// Stand-in for the native drawing-database engine's external references: a block table record
// with a path name is one. It is unresolved until OdDbXRefMan.load reads the file at that path
// (relative to the current directory) with the stand-in's own readFile; then it is resolved and
// xrefDatabase gives that database. A file that can't be read leaves it unresolved; unload drops
// what was loaded. The loaded database is kept beside the record, not in it, so it is not saved
// with the record's own database.
using System.Runtime.CompilerServices;
using Teigha.Core;

namespace EngineStandIn
{
  public static class XRefs
  {
    static readonly object No = Dispatcher.NotHandled;
    // XrefStatus values: resolved, unresolved (a record without a path keeps the default: not one).
    const int Resolved = 1, Unresolved = 5;
    static readonly ConditionalWeakTable<Record, Record> loaded = new ConditionalWeakTable<Record, Record>();

    static string PathOf(Record r) =>
      r != null && !r.IsValue && TypeMap.Derives(r.ClassName, "OdDbBlockTableRecord") && r.Values.TryGetValue("pathname", out var p) && p is string s && s.Length > 0 ? s : null;

    static Record Loaded(Record r) => loaded.TryGetValue(r, out var db) ? db : null;

    // Each block record that the id array names, for OdDbXRefMan.load/unload.
    static object ForEach(Call c, System.Action<Record> action)
    {
      if (c.Cls != "OdDbXRefMan" || c.Self == null) return No;
      foreach (object id in Database.Items(c.Self))
        if (Database.Target(id as Record) is Record r && PathOf(r) != null)
          action(r);
      return null;
    }

    internal static void RegisterAll()
    {
      Dispatcher.Register("load", c => ForEach(c, r =>
      {
        Record db = new Record("OdDbDatabase");
        Handles.Add(db);
        try
        {
          DbFile.ReadFile(db, PathOf(r));
          loaded.AddOrUpdate(r, db);
        }
        catch (OdError)
        {
          Handles.Free(db.Ptr);
        }
      }));
      Dispatcher.Register("unload", c => ForEach(c, r => loaded.Remove(r)));
      Dispatcher.Register("xrefStatus", c => PathOf(c.Self) == null ? No : Loaded(c.Self) != null ? Resolved : Unresolved);
      Dispatcher.Register("isResolved", c => PathOf(c.Self) != null ? Loaded(c.Self) != null : No);
      Dispatcher.Register("xrefDatabase", c => PathOf(c.Self) != null ? Loaded(c.Self) : No);
    }
  }
}
