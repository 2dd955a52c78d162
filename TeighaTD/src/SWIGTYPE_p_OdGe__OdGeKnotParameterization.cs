/*
 * Wraps an opaque native pointer in a HandleRef that interop code reads through getCPtr; the class
 * exposes no other members.
 */
namespace Teigha.TD {
    public class SWIGTYPE_p_OdGe__OdGeKnotParameterization {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal SWIGTYPE_p_OdGe__OdGeKnotParameterization(System.IntPtr cPtr, bool futureUse) {
            // Passing this as the handle's wrapper keeps this object reachable while a native call
            // is using the pointer.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_OdGe__OdGeKnotParameterization() {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_OdGe__OdGeKnotParameterization obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
