// Stand-in for the engine's byte streams Teigha.Core.OdStreamBuf and OdMemoryStream: records
// that hold a .NET stream (a file stream or a memory stream).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdStreamBuf : OdRxObject
  {
    private HandleRef swigCPtr;

    public OdStreamBuf(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdStreamBuf obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          Streams.Close(swigCPtr.Handle);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    Stream S
    {
      get
      {
        Stream s = Streams.Of(swigCPtr.Handle);
        if (s == null)
          throw new OdError(OdResult.eNullPtr, "the stream is not open");
        return s;
      }
    }

    public string fileName()
    {
      Record r = Handles.Get(swigCPtr);
      return r != null && r.Values.TryGetValue("fileName", out var n) ? n as string ?? "" : "";
    }

    public ulong length()
    {
      return (ulong)S.Length;
    }

    public ulong tell()
    {
      return (ulong)S.Position;
    }

    public ulong seek(long offset, FilerSeekType seekType)
    {
      return (ulong)S.Seek(offset, (SeekOrigin)(int)seekType);
    }

    public void rewind()
    {
      S.Position = 0;
    }

    public void putBytes(byte[] buffer)
    {
      S.Write(buffer, 0, buffer.Length);
    }

    public void getBytes(byte[] buffer)
    {
      int n = S.Read(buffer, 0, buffer.Length);
      if (n < buffer.Length)
        throw new OdError(OdResult.eEndOfFile, "end of stream");
    }

    // Reads numBytes bytes from stream position startPos into the array (its items are replaced).
    public void getBytesByNum(OdUInt8Array buffer, ulong startPos, uint numBytes)
    {
      byte[] data = new byte[numBytes];
      S.Position = (long)startPos;
      int n = S.Read(data, 0, (int)numBytes);
      List<object> items = Streams.Items(OdUInt8Array.getCPtr(buffer).Handle);
      if (items == null)
        throw new OdError(OdResult.eNullPtr, "no byte array");
      items.Clear();
      for (int i = 0; i < n; i++)
        items.Add(data[i]);
    }
  }

  public class OdMemoryStream : OdStreamBuf
  {
    private HandleRef swigCPtr;

    public OdMemoryStream(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdMemoryStream obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public static OdMemoryStream createNew(ulong pageDataSize)
    {
      IntPtr cPtr = Streams.NewStreamRecord("OdMemoryStream", new MemoryStream(), null);
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
      {
        mt.AddObject(new OdMemoryStream(cPtr, true));
        return new OdMemoryStream(cPtr, false);
      }
      return new OdMemoryStream(cPtr, true);
    }

    public static OdMemoryStream createNew()
    {
      return createNew(0x1000);
    }
  }

  public enum FilerSeekType
  {
    kSeekFromStart = 0,
    kSeekFromCurrent = 1,
    kSeekFromEnd = 2
  }
}

namespace EngineStandIn
{
  public static class Streams
  {
    public static IntPtr NewStreamRecord(string className, Stream s, string fileName)
    {
      Record r = new Record(className);
      r.Values["stream"] = s;
      if (fileName != null)
        r.Values["fileName"] = fileName;
      return Handles.Add(r);
    }

    // The .NET stream behind an OdStreamBuf record, or null.
    public static Stream Of(IntPtr p)
    {
      Record r = Handles.Get(p);
      return r != null && r.Values.TryGetValue("stream", out var s) ? s as Stream : null;
    }

    public static void Close(IntPtr p)
    {
      Record r = Handles.Get(p);
      if (r != null && r.Values.TryGetValue("stream", out var s) && s is FileStream fs)
        fs.Dispose();
    }

    // The item list of an array record (Values["items"]), made when missing.
    public static List<object> Items(IntPtr p)
    {
      Record r = Handles.Get(p);
      if (r == null)
        return null;
      if (!(r.Values.TryGetValue("items", out var l) && l is List<object> list))
        r.Values["items"] = list = new List<object>();
      return list;
    }
  }
}
