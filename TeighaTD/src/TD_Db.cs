using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Module-level functions of the drawing-database library, and the callback types that cross to
/// native code as function pointers.
/// </summary>
public class TD_Db {
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate int OdDbMTextEnumDelegate(OdDbMTextFragment fragment, IntPtr ptr_arg);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate int OdDbMTextEnumDelegateNative(IntPtr fragment, IntPtr ptr_arg);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate string PreferableFontCallbackDelegate(string fontName, string fontFamily, int flags);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate IntPtr PreferableFontCallbackDelegateNative(IntPtr fontName, IntPtr fontFamily, int flags);

  /// <summary>
  /// Starts the database library over the given system services. The native side checks the
  /// activation and leaves a pending error when it is refused.
  /// </summary>
  public static void odInitialize(RxSystemServicesImpl pSysSvcs) {
    TD_DbPINVOKE.odInitialize(RxSystemServicesImpl.getCPtr(pSysSvcs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
