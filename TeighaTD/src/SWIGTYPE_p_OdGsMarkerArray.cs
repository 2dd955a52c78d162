/*
 * Carries a native pointer as a HandleRef, which other interop code reads through getCPtr.
 */
namespace Teigha.TD {
    public class SWIGTYPE_p_OdGsMarkerArray {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal SWIGTYPE_p_OdGsMarkerArray(System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_OdGsMarkerArray() {
            // With no native pointer given, the handle holds zero and no wrapper, which is the
            // same value getCPtr returns for a null argument.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_OdGsMarkerArray obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
