/*
 * Holds a native pointer in a HandleRef as an opaque typed value that managed code can pass back
 * to native calls.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdCryptoServices__OdSignatureVerificationResult {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdCryptoServices__OdSignatureVerificationResult(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdCryptoServices__OdSignatureVerificationResult() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdCryptoServices__OdSignatureVerificationResult obj) {
    // A null wrapper yields a zero pointer, not an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
