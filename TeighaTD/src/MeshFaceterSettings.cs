/*
 * Wraps a native settings record for mesh faceting and exposes its eight fields as managed
 * properties whose getters and setters go straight to native code through TD_DbPINVOKE. Nothing is
 * cached on the managed side, so every read returns the native field's current value and every
 * write reaches the native record at once. The parameterless constructor allocates the record and
 * always owns it, while the pointer constructor can wrap a record held elsewhere. Dispose deletes
 * the record only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {
  public class MeshFaceterSettings : global::System.IDisposable {
	/// <summary>
	/// Pointer to the native record. Every property passes it to native code, and Dispose resets it
	/// to zero.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// Ownership flag, cleared just before the delete so the record is freed at most once.
	/// </summary>
	protected bool swigCMemOwn;
    private object locker = new object();

	[EditorBrowsable(EditorBrowsableState.Never)]
	public MeshFaceterSettings(global::System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static HandleRef getCPtr(MeshFaceterSettings obj) {
		return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	~MeshFaceterSettings() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		global::System.GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing) {
		// The lock plus the zero-handle check mean Dispose and the finalizer together release the
		// record at most once.
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					TD_DbPINVOKE.delete_MeshFaceterSettings(swigCPtr);
				}
				swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
		}
	}

  /// <summary>
  /// Each accessor makes one native call and then rethrows any error that call left pending. The
  /// double fields pass through unchanged.
  /// </summary>
  public double faceterDevSurface { get { double result = TD_DbPINVOKE.MeshFaceterSettings_faceterDevSurface_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterDevSurface_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  public double faceterDevNormal { get { double result = TD_DbPINVOKE.MeshFaceterSettings_faceterDevNormal_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterDevNormal_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  public double faceterGridRatio { get { double result = TD_DbPINVOKE.MeshFaceterSettings_faceterGridRatio_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterGridRatio_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  public double faceterMaxEdgeLength { get { double result = TD_DbPINVOKE.MeshFaceterSettings_faceterMaxEdgeLength_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterMaxEdgeLength_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  /// <summary>
  /// The grid fields are ushort on the managed side, so only values from 0 to 65535 can be
  /// assigned.
  /// </summary>
  public ushort faceterMaxGrid { get { ushort result = TD_DbPINVOKE.MeshFaceterSettings_faceterMaxGrid_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterMaxGrid_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  public ushort faceterMinUGrid { get { ushort result = TD_DbPINVOKE.MeshFaceterSettings_faceterMinUGrid_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterMinUGrid_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  public ushort faceterMinVGrid { get { ushort result = TD_DbPINVOKE.MeshFaceterSettings_faceterMinVGrid_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterMinVGrid_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  /// <summary>
  /// Signed 16-bit field, passed through as is with no range check in managed code.
  /// </summary>
  public short faceterMeshType { get { short result = TD_DbPINVOKE.MeshFaceterSettings_faceterMeshType_get(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return result; } set { TD_DbPINVOKE.MeshFaceterSettings_faceterMeshType_set(swigCPtr, value); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); } 
  }

  /// <summary>
  /// Unlike the array wrapper, this constructor does not consult a memory transaction, so the new
  /// record is always owned by this wrapper.
  /// </summary>
  public MeshFaceterSettings() : this(TD_DbPINVOKE.new_MeshFaceterSettings(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  }
}
