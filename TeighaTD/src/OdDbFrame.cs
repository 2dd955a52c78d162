/*
 * Wraps a native frame entity in a managed OdDbFrame that keeps its own raw native pointer next to
 * the upcast pointer handed to the OdDbEntity base. Instances come from createObject or cast,
 * which route ownership through the current memory transaction when one exists, or from the
 * (IntPtr, bool) constructor. The static and query methods check TD_DbPINVOKE.SWIGPendingException
 * after their native call, so native errors surface as managed exceptions once the call returns.
 * Dispose releases the native object at most once and then defers to the base class, and the vb_
 * methods only forward to inherited entity accessors.
 */
namespace Teigha.TD
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
	
    /// <summary>
    /// The main OdDbFrame class.
    /// Corresponds to C++ type 'OdDbFrame'
    /// <group OdDb_Classes>
    /// </summary>
    public class OdDbFrame : OdDbEntity
    {
        /// <summary>
        /// Raw native pointer for this class, kept apart from the upcast pointer given to the base;
        /// Dispose zeroes it, after which getCPtr returns a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbFrame(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFrame_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // The HandleRef names this wrapper as its owner, which keeps the wrapper reachable for
            // the length of each interop call that receives swigCPtr.
            swigCPtr = new HandleRef(this, cPtr);
        }
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbFrame obj)
        {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of this line throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The inherited ownership flag is cleared before delete_OdDbFrame and the
                    // handle is zeroed afterwards, so a repeated Dispose performs no second native
                    // delete.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbFrame(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs whether or not this wrapper owned the native object, and still inside the
                // same lock.
                base.Dispose(disposing);
            }
        }
        
        static public OdDbFrame cast(Teigha.Core.OdRxObject pObj)
        {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr cPtr = TD_DbPINVOKE.OdDbFrame_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            OdDbFrame ret = null;
            // With a current transaction two wrappers share one native pointer: an owning one is
            // handed to the transaction and a non-owning one is returned, so the caller's object
            // never releases the native object and its lifetime follows the transaction. Without a
            // transaction the returned wrapper owns the pointer.
            if(mt != null)
            {
                mt.AddObject((OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, true));
                ret = (OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, false);
            }
            else
                ret = (OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, true);
            
            // The pending-exception check follows wrapper creation, so when it throws, the
            // transaction has already registered its owning wrapper.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        static public Teigha.Core.OdRxClass desc() {
            // The class descriptor comes back as a non-owning wrapper, so disposing it never
            // deletes the native descriptor.
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE . OdDbFrame_desc(), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Queries through this instance's own pointer and returns a non-owning descriptor wrapper.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE . OdDbFrame_isA(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            // A null protocolClass reaches the native call as a zero pointer through getCPtr; the
            // result is wrapped as a non-owning OdRxObject.
            Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE . OdDbFrame_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        static public OdDbFrame createObject() {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr cPtr = TD_DbPINVOKE.OdDbFrame_createObject();
            OdDbFrame ret = null;
            // Same ownership split as cast: a transaction-owned wrapper plus a non-owning returned
            // one, or a single owning wrapper when no transaction is current.
            if(mt != null)
            {
                mt.AddObject((OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, true));
                ret = (OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, false);
            }
            else
                ret = (OdDbFrame)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFrame), cPtr, true);
            
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a raw pointer, so no OdDbFrame wrapper needs to exist to ask for the name.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbFrame_getRealClassName( ptr );
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
		
		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
        public void vb_gripStatus(Teigha.Core.GripStat status)
        {
			// Each vb_ method only forwards to the inherited member of the same name without the
			// prefix; vb_collisionType and vb_drawableType are virtual, so subclasses can change
			// what they return.
			gripStatus(status);
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
        public Visibility vb_visibility()
        {
			return visibility();
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
        public string vb_material()
        {
			return material();
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
		public virtual CollisionType vb_collisionType()
        {
			return collisionType();
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
        public string vb_linetype()
        {
			return linetype();
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
        public Teigha.Core.LineWeight vb_lineWeight()
        {
			return lineWeight();
		}

		/// <summary>
		/// System internal method, which the Visual Basic programming language may use.
		/// </summary>
		public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
        {
			return drawableType();
		}

    }
}
