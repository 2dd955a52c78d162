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
    public OdStreamBuf(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(OdStreamBuf obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCMemOwn && getCPtr(this).Handle != IntPtr.Zero)
          Streams.Close(getCPtr(this).Handle);
        base.Dispose(disposing);
      }
    }

    Stream S
    {
      get
      {
        Stream s = Streams.Of(getCPtr(this).Handle);
        if (s == null)
          throw new OdError(OdResult.eNullPtr, "the stream is not open");
        return s;
      }
    }

    public ulong length()
    {
      return (ulong)S.Length;
    }

    public ulong tell()
    {
      return (ulong)S.Position;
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
      List<object> items = GeValues.Items(OdUInt8Array.getCPtr(buffer));
      items.Clear();
      for (int i = 0; i < n; i++)
        items.Add(data[i]);
    }
  }

  public class OdMemoryStream : OdStreamBuf
  {
    public OdMemoryStream(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static OdMemoryStream createNew()
    {
      return (OdMemoryStream)Helpers.CreateOwned(typeof(OdMemoryStream), Streams.NewStreamRecord("OdMemoryStream", new MemoryStream(), null));
    }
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
  }
}
