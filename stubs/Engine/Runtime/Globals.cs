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
    public RxSystemServicesImpl() : this(Handles.New("RxSystemServicesImpl"), true)
    {
    }

    public RxSystemServicesImpl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    public static HandleRef getCPtr(RxSystemServicesImpl obj)
    {
      return OdRxObject.getCPtr(obj);
    }

    // A stream over a real file (kCreateAlways creates or truncates it, else it is opened; kFileWrite
    // writes, else it reads; kShareDenyNo lets others read and write it).
    public OdStreamBuf createFile(string filename, FileAccessMode accessMode, FileShareMode shareMode, FileCreationDisposition creationDisposition)
    {
      FileMode mode = creationDisposition == FileCreationDisposition.kCreateAlways ? FileMode.Create : FileMode.Open;
      FileAccess access = (accessMode & FileAccessMode.kFileWrite) != 0 ? FileAccess.Write : FileAccess.Read;
      Stream s;
      try
      {
        s = new FileStream(filename, mode, access, FileShare.ReadWrite);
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
    kFileWrite = 0x40000000
  }

  public enum FileShareMode
  {
    kShareDenyNo = 0x40
  }

  public enum FileCreationDisposition
  {
    kCreateAlways = 2
  }
}
