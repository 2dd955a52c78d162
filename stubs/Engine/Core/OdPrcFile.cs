// Stands in for the native engine's PRC wrapper type Teigha.PRC.OdPrcFile: it reads a PRC stream of
// the stand-in's plain format (EngineStandIn.PrcContent) and writes it out unchanged.
// Values: "content" (byte[]), the stream last read.
using System;
using System.Runtime.InteropServices;
using EngineStandIn;
using Teigha.Core;

namespace Teigha.PRC
{
  public class OdPrcFile : OdRxObject
  {
    public OdPrcFile(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static OdPrcFile createObject()
    {
      IntPtr cPtr = Handles.New("OdPrcFile");
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
      {
        mt.AddObject(new OdPrcFile(cPtr, true));
        return new OdPrcFile(cPtr, false);
      }
      return new OdPrcFile(cPtr, true);
    }

    // Reads the stream from its current position to its end.
    public void readFile(OdStreamBuf pStream)
    {
      if (pStream == null)
        throw new OdError(OdResult.eNullPtr, "no stream to read");
      byte[] data = new byte[pStream.length() - pStream.tell()];
      pStream.getBytes(data);
      if (!PrcContent.IsPrc(data))
        throw new OdError(OdResult.eInvalidInput, "the stream holds no PRC data");
      GeValues.Rec(getCPtr(this)).Values["content"] = data;
    }

    public void writeFile(OdStreamBuf pStream)
    {
      if (pStream == null)
        throw new OdError(OdResult.eNullPtr, "no stream to write");
      Record r = GeValues.Rec(getCPtr(this));
      if (!(r.Values.TryGetValue("content", out var c) && c is byte[] data))
        throw new OdError(OdResult.eInvalidInput, "nothing was read");
      pStream.putBytes(data);
    }
  }
}
