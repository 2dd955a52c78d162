// Stand-in for the native drawing-database engine (a CAD system that can't be had here): one
// handle table that maps each native pointer to a record (class name + named values).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EngineStandIn
{
    public sealed class Record
    {
        public string ClassName;
        // Ge values, arrays and other plain values are copied when stored or handed out;
        // engine objects (database objects, classes, modules, ...) are kept by reference.
        public bool IsValue;
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public IntPtr Ptr { get; internal set; }
        // The record that owns this one (table, block, dictionary, reference), and the database it
        // lives in; an owned or database-resident object outlives its wrappers.
        public Record Owner;
        public Record Database;
        // How many records keep this one in their Values.
        public int Refs;
        // Class records, modules and services are never freed.
        public bool Permanent;

        public Record(string className, bool isValue = false)
        {
            ClassName = className;
            IsValue = isValue;
        }
    }

    public static class Handles
    {
        static readonly Dictionary<IntPtr, Record> table = new Dictionary<IntPtr, Record>();
        static long next = 0x10000;

        public static IntPtr Add(Record r)
        {
            lock (table)
            {
                if (r.Ptr != IntPtr.Zero && table.ContainsKey(r.Ptr)) return r.Ptr;
                next += 16;
                r.Ptr = new IntPtr(next);
                table[r.Ptr] = r;
                return r.Ptr;
            }
        }

        public static IntPtr New(string className, bool isValue = false) => Add(new Record(className, isValue));

        public static Record Get(IntPtr p)
        {
            lock (table)
                return p != IntPtr.Zero && table.TryGetValue(p, out var r) ? r : null;
        }

        public static Record Get(HandleRef h) => Get(h.Handle);

        public static void Free(IntPtr p)
        {
            lock (table)
                table.Remove(p);
        }

        // What a wrapper's delete does: value records and standalone objects are freed; objects
        // that a database or another record owns or keeps, and permanent records, stay.
        public static void Release(IntPtr p)
        {
            Record r = Get(p);
            if (r == null || r.Permanent)
                return;
            if (!r.IsValue && (r.Owner != null || r.Database != null || r.Refs > 0))
                return;
            if (r.Values.TryGetValue("stream", out var s) && s is System.IO.FileStream fs)
                fs.Dispose();
            Free(p);
        }

        // A copy of a value record (not in the table): nested values copied, engine objects shared.
        public static Record Clone(Record r)
        {
            Record c = new Record(r.ClassName, r.IsValue);
            CopyInto(c, r);
            return c;
        }

        // Copies src's values into target: nested values copied, engine objects shared.
        public static void CopyInto(Record target, Record src)
        {
            foreach (var kv in src.Values)
                target.Values[kv.Key] = CloneValue(kv.Value);
        }

        public static object CloneValue(object v)
        {
            switch (v)
            {
                case Record r when r.IsValue: return Clone(r);
                case List<object> l:
                    var n = new List<object>(l.Count);
                    foreach (var o in l) n.Add(CloneValue(o));
                    return n;
                case Array a: return a.Clone();
                default: return v;
            }
        }

        // The pointer to hand out for a stored value: a fresh copy in the table for value records
        // (the receiving wrapper owns it), the record itself for engine objects.
        public static IntPtr Out(Record r)
        {
            if (r == null) return IntPtr.Zero;
            return r.IsValue ? Add(Clone(r)) : Add(r);
        }
    }
}
