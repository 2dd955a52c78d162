// Stands in for the native engine's Core wrapper types PDFExportParams, PRCStreamsMap, OdPdfExport, PdfExportModule.
// publish3d writes one PRC stream per call into the map: a memory stream with a plain content of the
// stand-in (PrcContent below), which Teigha.PRC.OdPrcFile reads and writes back.
// Values: PDFExportParams "database", "prcContext" (IntPtr), "prcMode"; PRCStreamsMap "streams" (List<object> of IntPtr).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class PDFExportParams : ValueWrapper
  {
    public PDFExportParams(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(PDFExportParams obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public enum PRCSupport
    {
      kDisabled = 0,
      kAsBrep = 1
    }

    public PDFExportParams() : this(GeValues.NewValue("PDFExportParams"), true)
    {
    }

    public void setDatabase(OdRxObject pDb)
    {
      GeValues.Rec(swigCPtr).Values["database"] = OdRxObject.getCPtr(pDb).Handle;
    }

    public void setPRCContext(OdRxObject pContext)
    {
      GeValues.Rec(swigCPtr).Values["prcContext"] = OdRxObject.getCPtr(pContext).Handle;
    }

    public void setPRCMode(PDFExportParams.PRCSupport prcMode)
    {
      GeValues.Rec(swigCPtr).Values["prcMode"] = prcMode;
    }
  }

  public class PRCStreamsMap : ValueWrapper
  {
    public PRCStreamsMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(PRCStreamsMap obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public PRCStreamsMap() : this(GeValues.NewArray("PRCStreamsMap"), true)
    {
    }

    public int Count
    {
      get { return GeValues.Items(swigCPtr).Count; }
    }

    // The map keeps its streams; the wrapper handed out does not own them.
    public OdStreamBuf this[uint key]
    {
      get { return new OdStreamBuf((IntPtr)GeValues.Items(swigCPtr)[(int)key], false); }
    }
  }

  public class OdPdfExport : OdRxObject
  {
    public OdPdfExport(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    // 0 on success; otherwise an error code that exportPdfErrorCode describes.
    public uint publish3d(PDFExportParams pParams, PRCStreamsMap outStreamsPRC)
    {
      Record p = Handles.Get(PDFExportParams.getCPtr(pParams));
      IntPtr db = p != null && p.Values.TryGetValue("database", out var d) && d is IntPtr q ? q : IntPtr.Zero;
      if (Handles.Get(db) == null)
        return PrcContent.NoDatabase;
      if (p.Values.TryGetValue("prcMode", out var m) && m is PDFExportParams.PRCSupport mode && mode == PDFExportParams.PRCSupport.kDisabled)
        return PrcContent.PrcDisabled;
      byte[] content = PrcContent.Build(db);
      var stream = new System.IO.MemoryStream();
      stream.Write(content, 0, content.Length);
      stream.Position = 0;
      GeValues.Items(PRCStreamsMap.getCPtr(outStreamsPRC)).Add(Streams.NewStreamRecord("OdMemoryStream", stream, null));
      return 0;
    }

    public string exportPdfErrorCode(uint errorCode)
    {
      switch (errorCode)
      {
        case 0: return "no error";
        case PrcContent.NoDatabase: return "no database to export";
        case PrcContent.PrcDisabled: return "PRC output is disabled";
        default: return "unknown error " + errorCode;
      }
    }
  }

  public class PdfExportModule : OdRxModule
  {
    public PdfExportModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public OdPdfExport create()
    {
      IntPtr cPtr = Handles.New("OdPdfExport");
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
      {
        mt.AddObject(new OdPdfExport(cPtr, true));
        return new OdPdfExport(cPtr, false);
      }
      return new OdPdfExport(cPtr, true);
    }
  }
}
