// Stand-in for the engine's Teigha.Core.Helpers: makes the managed wrapper of a native pointer
// (here: of a handle-table record) and marshals fixed byte arrays and variants.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class Helpers
  {
    // The wrapper of the record's own class when one of that name is assignable to the asked type,
    // else the asked type; null for a zero pointer.
    public static OdRxObject odrxCreateObjectInternalUniversal(Type type, IntPtr ptr, bool memoryOwn)
    {
      return (OdRxObject)Create(type, ptr, memoryOwn);
    }

    // Not owning (the two-argument form is used beside an owning one kept by a transaction).
    public static OdRxObject odrxCreateObjectInternalUniversal(Type type, IntPtr ptr)
    {
      return (OdRxObject)Create(type, ptr, false);
    }

    public static OdRxObject odrxCreateObjectInternal(IntPtr ptr, bool memoryOwn)
    {
      return (OdRxObject)Create(typeof(OdRxObject), ptr, memoryOwn);
    }

    public static T odCreateObjectInternal<T>(Type type, IntPtr ptr, bool memoryOwn) where T : class
    {
      return Create(type ?? typeof(T), ptr, memoryOwn) as T;
    }

    public static T StaticCast<T>(OdRxObject obj) where T : class
    {
      return obj as T;
    }

    // The wrapper a create or cast hands out: within a transaction the transaction keeps an owning
    // wrapper and the caller gets one that does not own; else the caller's wrapper owns the record.
    internal static OdRxObject CreateOwned(Type type, IntPtr ptr)
    {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt == null)
        return (OdRxObject)Create(type, ptr, true);
      mt.AddObject(Create(type, ptr, true));
      return (OdRxObject)Create(type, ptr, false);
    }

    static readonly Dictionary<Type, ConstructorInfo> ctors = new Dictionary<Type, ConstructorInfo>();

    internal static object Create(Type type, IntPtr ptr, bool memoryOwn)
    {
      if (ptr == IntPtr.Zero)
        return null;
      Record r = Handles.Get(ptr);
      Type t = type;
      if (r != null)
      {
        Type own = TypeMap.Find(r.ClassName);
        if (own != null && type.IsAssignableFrom(own) && !own.IsAbstract)
          t = own;
      }
      ConstructorInfo ci;
      lock (ctors)
      {
        if (!ctors.TryGetValue(t, out ci))
        {
          ci = t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(bool) }, null);
          ctors[t] = ci;
        }
      }
      if (ci == null)
        throw new InvalidOperationException("no (IntPtr, bool) constructor on " + t.FullName);
      return ci.Invoke(new object[] { ptr, memoryOwn });
    }

    // A fixed byte array goes to the engine as a pointer to a native copy (length first, as int).
    public static IntPtr MarshalbyteFixedArray(byte[] data)
    {
      data = data ?? new byte[0];
      IntPtr p = Marshal.AllocCoTaskMem(4 + data.Length);
      Marshal.WriteInt32(p, data.Length);
      Marshal.Copy(data, 0, p + 4, data.Length);
      return p;
    }

    public static byte[] UnMarshalbyteFixedArray(IntPtr ptr)
    {
      if (ptr == IntPtr.Zero)
        return new byte[0];
      int n = Marshal.ReadInt32(ptr);
      byte[] data = new byte[n];
      Marshal.Copy(ptr + 4, data, 0, n);
      return data;
    }

    // A variant crosses as a pointer to a native VARIANT.
    public static IntPtr MarshalVariant(object value)
    {
      IntPtr p = Marshal.AllocCoTaskMem(24);
      for (int i = 0; i < 24; i++)
        Marshal.WriteByte(p, i, 0);
      if (OperatingSystem.IsWindows())
        Marshal.GetNativeVariantForObject(value, p);
      Variants.Put(p, value);
      return p;
    }

    internal static bool IsVariant(IntPtr ptr) => Variants.Has(ptr);

    public static object UnMarshalVariant(IntPtr ptr)
    {
      if (ptr == IntPtr.Zero)
        return null;
      if (OperatingSystem.IsWindows())
        return Marshal.GetObjectForNativeVariant(ptr);
      return Variants.Get(ptr);
    }

    public static void FreeVariant(IntPtr ptr)
    {
      if (ptr == IntPtr.Zero)
        return;
      Variants.Remove(ptr);
      Marshal.FreeCoTaskMem(ptr);
    }
  }

  // The variants handed out, each value kept beside its pointer (off Windows there is no native
  // variant to read it from).
  static class Variants
  {
    static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object>();
    public static void Put(IntPtr p, object v) { lock (values) values[p] = v; }
    public static object Get(IntPtr p) { lock (values) return values.TryGetValue(p, out var v) ? v : null; }
    public static bool Has(IntPtr p) { lock (values) return values.ContainsKey(p); }
    public static void Remove(IntPtr p) { lock (values) values.Remove(p); }
  }
}
