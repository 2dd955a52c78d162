/*
 * Holds an opaque native pointer as a HandleRef that interop callers fetch through getCPtr.
 */
namespace Teigha.TD {
    public class SWIGTYPE_p_unsigned_int {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal SWIGTYPE_p_unsigned_int(System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_unsigned_int() {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
            // A null wrapper yields a handle holding IntPtr.Zero, so a null argument reaches
            // native code as a zero pointer instead of raising a NullReferenceException here.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
