// Stand-in for the engine's Teigha.Core.Globals and system services: the licence activation
// (always refused by the stand-in), the dynamic linker, the class dictionary and file creation.
using System;
using System.IO;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class Globals
  {
    // The stand-in has no licence to check: every activation is refused, whatever is given.
    public static void odActivate(string userInfo, string userSignature)
    {
      throw Native.LicenceRefused();
    }

    public static OdRxDynamicLinker odrxDynamicLinker()
    {
      return new OdRxDynamicLinker(Rx.Permanent("OdRxDynamicLinker", "linker"), false);
    }

    public static OdRxDictionary odrxClassDictionary()
    {
      return new OdRxDictionary(Rx.Permanent("OdRxDictionary", "classDictionary"), false);
    }

    public static RxSystemServicesImpl odrxSystemServices()
    {
      return new RxSystemServicesImpl(Rx.Permanent("RxSystemServicesImpl", "systemServices"), false);
    }
  }

  public class RxSystemServicesImpl : OdRxObject
  {
    private HandleRef swigCPtr;

    public RxSystemServicesImpl() : this(Handles.New("RxSystemServicesImpl"), true)
    {
    }

    public RxSystemServicesImpl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RxSystemServicesImpl obj)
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

    // A stream over a real file.
    public OdStreamBuf createFile(string filename, FileAccessMode accessMode, FileShareMode shareMode, FileCreationDisposition creationDisposition)
    {
      FileMode mode;
      switch (creationDisposition)
      {
        case FileCreationDisposition.kCreateNew: mode = FileMode.CreateNew; break;
        case FileCreationDisposition.kCreateAlways: mode = FileMode.Create; break;
        case FileCreationDisposition.kOpenAlways: mode = FileMode.OpenOrCreate; break;
        case FileCreationDisposition.kTruncateExisting: mode = FileMode.Truncate; break;
        default: mode = FileMode.Open; break;
      }
      FileAccess access = FileAccess.Read;
      if ((accessMode & FileAccessMode.kFileWrite) != 0)
        access = (accessMode & FileAccessMode.kFileRead) != 0 ? FileAccess.ReadWrite : FileAccess.Write;
      FileShare share;
      switch (shareMode)
      {
        case FileShareMode.kShareDenyReadWrite: share = FileShare.None; break;
        case FileShareMode.kShareDenyWrite: share = FileShare.Read; break;
        case FileShareMode.kShareDenyRead: share = FileShare.Write; break;
        default: share = FileShare.ReadWrite; break;
      }
      Stream s;
      try
      {
        s = new FileStream(filename, mode, access, share);
      }
      catch (Exception e)
      {
        throw new OdError(OdResult.eCantOpenFile, "cannot open file '" + filename + "': " + e.Message);
      }
      return new OdStreamBuf(Streams.NewStreamRecord("OdStreamBuf", s, filename), true);
    }

  }

  [Flags]
  public enum FileAccessMode
  {
    kFileRead = unchecked((int)0x80000000),
    kFileWrite = 0x40000000
  }

  public enum FileShareMode
  {
    kShareDenyReadWrite = 0x10,
    kShareDenyWrite = 0x20,
    kShareDenyRead = 0x30,
    kShareDenyNo = 0x40
  }

  public enum FileCreationDisposition
  {
    kCreateNew = 1,
    kCreateAlways = 2,
    kOpenExisting = 3,
    kOpenAlways = 4,
    kTruncateExisting = 5
  }
}
