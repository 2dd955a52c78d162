/*
 * Holds a raw native pointer as a HandleRef so managed code can pass an opaque native value
 * through interop calls.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class SWIGTYPE_p_SubentType {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_SubentType(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_SubentType() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_SubentType obj) {
            // A null wrapper yields a zero pointer, so null passes through to native code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
