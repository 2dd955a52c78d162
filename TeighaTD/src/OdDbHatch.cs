/*
 * Exposes a native hatch entity to .NET through the OdDbHatch wrapper class and its nested enums.
 * Most instance methods hand swigCPtr, the native hatch pointer, to a matching TD_DbPINVOKE entry
 * point, turn managed arguments into handles or ints, and turn the native return into a managed
 * value. Methods that return database objects (createObject, cast, decomposeForSave,
 * getRegionArea, subSubentPtr) read the current MemoryTransaction first, and that decides which
 * wrapper deletes the native object. Dispose releases this level's pointer under a lock and then
 * hands off to OdDbEntity, which keeps its own upcast copy. The nested enums cross the boundary as
 * plain ints, so their numeric values are what native code receives.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps one native hatch and holds two views of the same native object. swigCPtr here serves
    /// the hatch calls, and the upcast pointer held by OdDbEntity serves inherited calls. Dispose
    /// clears this level first and then the base, so both views are gone once disposal finishes.
    /// </summary>
    public class OdDbHatch : OdDbEntity {
        /// <summary>
        /// Native hatch pointer used by every hatch-specific call in this class. HandleRef ties the
        /// pointer to this wrapper, so the wrapper cannot be collected while a P/Invoke call that
        /// received the handle is still running.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new Object();
        
        /// <summary>
        /// Hidden from editor completion. cMemoryOwn decides whether Dispose deletes the native
        /// hatch, so passing true for an object owned elsewhere leads to a second delete.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbHatch(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbHatch_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base constructor runs first with the pointer converted by OdDbHatch_SWIGUpcast,
            // and only then does this level store the unconverted cPtr. Each level therefore calls
            // native code with the pointer typed for its own class. cMemoryOwn is kept by the base
            // as swigCMemOwn, which Dispose here reads and clears.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Used when a hatch is passed into a native call, including by other wrappers. It returns
        /// the stored HandleRef itself rather than a fresh one, so the wrapper stays reachable for
        /// the call. After Dispose it returns the zeroed handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbHatch obj) {
            // A null wrapper maps to a zero handle. Passing null wherever a hatch is expected
            // therefore sends a null native pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// This can run more than once. The first pass zeroes swigCPtr, so a later call skips the
        /// native delete and only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposal is serialised on this instance, so two threads cannot both see a non-zero
            // handle and delete the native hatch twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // swigCMemOwn is cleared before the delete. A wrapper that does not own its
                    // hatch only drops its handle, and no path here deletes the same object a
                    // second time.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbHatch(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object. Later
                    // calls on this instance therefore pass a null native pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is released inside the same lock and after this level has dropped
                // its own pointer. The base keeps the upcast pointer, so it has its own handle to
                // clear.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Asks native code for a hatch view of any OdRxObject. A null pObj becomes a zero handle
        /// through getCPtr before the native call. Whatever pointer comes back is wrapped as it is,
        /// with no managed type check beyond the final as-cast.
        /// </summary>
        public static OdDbHatch cast(Teigha.Core.OdRxObject pObj) {
                  // The transaction is read once, before the native call, and both branches below
                  // use that single reading. The owning wrapper and the returned one are therefore
                  // decided together.
                  Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                  IntPtr ret = TD_DbPINVOKE.OdDbHatch_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
                  OdDbHatch retVal = null;
                  // This uses the same ownership split as createObject: the transaction gets the
                  // owning wrapper, and the caller gets a non-owning one.
                  if(mtr != null)
                  {
                  // The owning wrapper is never handed to the caller. The transaction alone holds
                  // it, so deletion is left to what the transaction does with its objects, and the
                  // caller can dispose the non-owning wrapper built next without deleting
                  // anything.
                  mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, true) as Teigha.TD.OdDbHatch);
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, false) as Teigha.TD.OdDbHatch;
                  }
                  else
                  {
                  // With no transaction, disposing the returned wrapper runs the delete path in
                  // Dispose. Any other wrapper still holding the same pointer after that refers to
                  // a deleted object.
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, true) as Teigha.TD.OdDbHatch;
                  }
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return retVal;
              }
              
        /// <summary>
        /// Static, so no instance or swigCPtr is needed. The descriptor describes the hatch class
        /// itself, not any particular object.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() {
                  // Class descriptors are wrapped without ownership, so disposing the result never
                  // deletes the native descriptor. isA and queryX follow the same rule.
                  Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbHatch_desc(), false) as Teigha.Core.OdRxClass;
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        public override Teigha.Core.OdRxClass isA() {
                  // Unlike desc, this needs a live instance. After Dispose, swigCPtr is zero, and
                  // that zero pointer is what reaches the native call.
                  Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbHatch_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
                  // protocolClass is passed by handle. The result comes back as a plain OdRxObject
                  // wrapper, so a typed view needs a further cast.
                  Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbHatch_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        /// <summary>
        /// The only method here that makes a new native hatch. The constructor above only wraps a
        /// pointer that already exists.
        /// </summary>
        public static OdDbHatch createObject() {
                  Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                  // The native hatch exists before ownership is decided, so it is created
                  // whichever branch below is taken.
                  IntPtr ret = TD_DbPINVOKE.OdDbHatch_createObject();
                  OdDbHatch retVal = null;
                  // With a memory transaction active, two wrappers are built over the same native
                  // pointer. The owning one is added to the transaction, and the caller receives a
                  // non-owning one. With no transaction, the caller's wrapper owns the new hatch.
                  if(mtr != null)
                  {
                  mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, true) as Teigha.TD.OdDbHatch);
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, false) as Teigha.TD.OdDbHatch;
                  }
                  else
                  {
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbHatch), ret, true) as Teigha.TD.OdDbHatch;
                  }
                  // The pending check runs only after the wrappers are built. If the native call
                  // raised an error, the owning wrapper is already in the transaction when the
                  // exception is thrown.
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return retVal;
              }
              
        public double elevation() {
                  double ret = TD_DbPINVOKE.OdDbHatch_elevation(swigCPtr);
                  // Native errors are stored by the SWIG layer instead of being thrown across the
                  // boundary. This check rethrows them as managed exceptions. Every native call in
                  // this class is followed by it before the result is returned, and dropping it
                  // lets an error surface later at an unrelated call.
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        /// <summary>
        /// Setters like this one return nothing. The pending check is the only way a native failure
        /// reaches the caller, and it arrives as an exception, not as a status.
        /// </summary>
        public void setElevation(double elevation) {
                  TD_DbPINVOKE.OdDbHatch_setElevation(swigCPtr, elevation);
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
              }
              
        public Teigha.Core.OdGeVector3d normal() {
                  // The wrapper is built with ownership, so disposing the returned vector deletes
                  // its native storage. originPoint, backgroundColor and getEcs do the same.
                  Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbHatch_normal(swigCPtr), true);
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        /// <summary>
        /// The caller keeps its own vector wrapper. The HandleRef from getCPtr keeps that wrapper
        /// reachable until the native call returns.
        /// </summary>
        public void setNormal(Teigha.Core.OdGeVector3d normal) {
                  TD_DbPINVOKE.OdDbHatch_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
              }
              
        public override bool isPlanar() {
                  bool ret = TD_DbPINVOKE.OdDbHatch_isPlanar(swigCPtr);
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }
              
        /// <summary>
        /// plane is passed by handle as the object the native call works on. planarity is
        /// marshalled straight through as an out value and holds whatever the native side wrote, so
        /// check the OdResult before relying on it.
        /// </summary>
        public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
                  Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return ret;
              }

        /// <summary>
        /// Not cached on the managed side. Each call asks native code, so the count reflects loops
        /// added or removed through any wrapper over the same hatch.
        /// </summary>
        public int numLoops() {
            int ret = TD_DbPINVOKE.OdDbHatch_numLoops(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This returns the raw bit set as int. Cast it to HatchLoopType and test bits. For
        /// example, 0x12 holds kPolyline (0x2) and kOutermost (0x10).
        /// </summary>
        public int loopTypeAt(int loopIndex) {
            int ret = TD_DbPINVOKE.OdDbHatch_loopTypeAt(swigCPtr, loopIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void getLoopAt(int loopIndex, EdgeArray edgePtrs) {
            // edgePtrs is the caller's container, passed by handle. The method returns nothing, so
            // the loop can only arrive through that container.
            TD_DbPINVOKE.OdDbHatch_getLoopAt__SWIG_0(swigCPtr, loopIndex, EdgeArray.getCPtr(edgePtrs));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void getLoopAt(int loopIndex, Teigha.Core.OdGePoint2dArray vertices, Teigha.Core.OdGeDoubleArray bulges) {
            TD_DbPINVOKE.OdDbHatch_getLoopAt__SWIG_1(swigCPtr, loopIndex, Teigha.Core.OdGePoint2dArray.getCPtr(vertices).Handle, Teigha.Core.OdGeDoubleArray.getCPtr(bulges));
            // vertices went in as a bare IntPtr through .Handle, which drops the HandleRef's
            // reference to the wrapper. Without KeepAlive the GC could collect vertices during the
            // native call and run its cleanup while the array is in use. bulges stays a HandleRef
            // and needs no such line.
            GC.KeepAlive(vertices);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// loopType is a HatchLoopType bit set passed as int. For example, kExternal | kPolyline
        /// gives 0x1 | 0x2 = 3.
        /// </summary>
        public void appendLoop(int loopType, EdgeArray edgePtrs) {
            TD_DbPINVOKE.OdDbHatch_appendLoop__SWIG_0(swigCPtr, loopType, EdgeArray.getCPtr(edgePtrs));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Polyline form. Vertices and bulges travel as two separate arrays, and the managed side
        /// does not compare their lengths before the call.
        /// </summary>
        public void appendLoop(int loopType, Teigha.Core.OdGePoint2dArray vertices, Teigha.Core.OdGeDoubleArray bulges) {
            TD_DbPINVOKE.OdDbHatch_appendLoop__SWIG_1(swigCPtr, loopType, Teigha.Core.OdGePoint2dArray.getCPtr(vertices).Handle, Teigha.Core.OdGeDoubleArray.getCPtr(bulges));
            // KeepAlive is needed for the same reason as in getLoopAt, because vertices crossed as
            // a bare IntPtr.
            GC.KeepAlive(vertices);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Builds a loop from database object ids instead of geometry. bCheckLoop is forwarded
        /// unchanged.
        /// </summary>
        public void appendLoop(int loopType, OdDbObjectIdArray dbObjIds, bool bCheckLoop) {
            TD_DbPINVOKE.OdDbHatch_appendLoop__SWIG_2(swigCPtr, loopType, OdDbObjectIdArray.getCPtr(dbObjIds), bCheckLoop);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Calls a separate native entry that takes no bCheckLoop. The behaviour is whatever that
        /// native overload does, not a managed default value.
        /// </summary>
        public void appendLoop(int loopType, OdDbObjectIdArray dbObjIds) {
            TD_DbPINVOKE.OdDbHatch_appendLoop__SWIG_3(swigCPtr, loopType, OdDbObjectIdArray.getCPtr(dbObjIds));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// A native entry separate from appendLoop but with the same arguments. The managed side
        /// handles both identically, so any difference between them lies in native code.
        /// </summary>
        public void appendOrderedLoop(int loopType, EdgeArray edgePtrs) {
            TD_DbPINVOKE.OdDbHatch_appendOrderedLoop(swigCPtr, loopType, EdgeArray.getCPtr(edgePtrs));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// loopIndex comes before loopType here, and both are int, so swapped arguments compile
        /// without warning. For example, insertLoopAt(2, 3, edges) inserts at index 2 with type 3,
        /// which is kExternal | kPolyline.
        /// </summary>
        public void insertLoopAt(int loopIndex, int loopType, EdgeArray edgePtrs) {
            TD_DbPINVOKE.OdDbHatch_insertLoopAt__SWIG_0(swigCPtr, loopIndex, loopType, EdgeArray.getCPtr(edgePtrs));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void insertLoopAt(int loopIndex, int loopType, Teigha.Core.OdGePoint2dArray vertices, Teigha.Core.OdGeDoubleArray bulges) {
            TD_DbPINVOKE.OdDbHatch_insertLoopAt__SWIG_1(swigCPtr, loopIndex, loopType, Teigha.Core.OdGePoint2dArray.getCPtr(vertices).Handle, Teigha.Core.OdGeDoubleArray.getCPtr(bulges));
            // vertices needs KeepAlive here for the same bare-IntPtr reason as the other polyline
            // overloads.
            GC.KeepAlive(vertices);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void insertLoopAt(int loopIndex, int loopType, OdDbObjectIdArray dbObjIds, bool bCheckLoop) {
            // Id-based insert with bCheckLoop. The next overload omits it and reaches a different
            // native entry.
            TD_DbPINVOKE.OdDbHatch_insertLoopAt__SWIG_2(swigCPtr, loopIndex, loopType, OdDbObjectIdArray.getCPtr(dbObjIds), bCheckLoop);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void insertLoopAt(int loopIndex, int loopType, OdDbObjectIdArray dbObjIds) {
            TD_DbPINVOKE.OdDbHatch_insertLoopAt__SWIG_3(swigCPtr, loopIndex, loopType, OdDbObjectIdArray.getCPtr(dbObjIds));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void removeLoopAt(int loopIndex) {
            // There is no managed bounds check. An out-of-range index reaches native code as
            // given, and any error shows up only through the pending check.
            TD_DbPINVOKE.OdDbHatch_removeLoopAt(swigCPtr, loopIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool associative() {
            // Read fresh from native code on each call. setAssociative below changes this state.
            bool ret = TD_DbPINVOKE.OdDbHatch_associative(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setAssociative(bool isAssociative) {
            TD_DbPINVOKE.OdDbHatch_setAssociative(swigCPtr, isAssociative);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void getAssocObjIdsAt(int loopIndex, OdDbObjectIdArray dbObjIds) {
            // Per-loop query, in contrast to getAssocObjIds below, which takes no index. Both
            // deliver ids only through the caller's array.
            TD_DbPINVOKE.OdDbHatch_getAssocObjIdsAt(swigCPtr, loopIndex, OdDbObjectIdArray.getCPtr(dbObjIds));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void getAssocObjIds(OdDbObjectIdArray dbObjIds) {
            TD_DbPINVOKE.OdDbHatch_getAssocObjIds(swigCPtr, OdDbObjectIdArray.getCPtr(dbObjIds));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setAssocObjIdsAt(int loopIndex, OdDbObjectIdArray dbObjIds) {
            // Replaces the ids for one loop, passed by handle in the caller's array. No managed
            // check ties loopIndex to numLoops.
            TD_DbPINVOKE.OdDbHatch_setAssocObjIdsAt(swigCPtr, loopIndex, OdDbObjectIdArray.getCPtr(dbObjIds));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public void removeAssocObjIds() {
            // Takes no loop index, so it acts on the hatch as a whole instead of one loop.
            TD_DbPINVOKE.OdDbHatch_removeAssocObjIds(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public HatchPatternType patternType() {
            int ret = TD_DbPINVOKE.OdDbHatch_patternType(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            // The int is cast without checking, so a native value outside the declared members
            // comes back as an unnamed HatchPatternType. hatchStyle, hatchObjectType and
            // gradientType cast the same way.
            return (HatchPatternType)ret;
        }
        
        public bool isSolidFill() {
            bool ret = TD_DbPINVOKE.OdDbHatch_isSolidFill(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public string patternName() {
            // The string comes back through the SWIG string marshalling in TD_DbPINVOKE, with no
            // further handling here.
            string ret = TD_DbPINVOKE.OdDbHatch_patternName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setPattern(HatchPatternType patType, string patName) {
            // patType crosses as its int value: kUserDefined is 0, kPreDefined 1 and
            // kCustomDefined 2. patName is forwarded unchanged.
            TD_DbPINVOKE.OdDbHatch_setPattern__SWIG_0(swigCPtr, (int)patType, patName);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setPattern(HatchPatternType patType, string patName, double angle, double scale, Teigha.Core.OdHatchPattern pat, Teigha.Core.OdGePoint2d originPoint) {
            // Full form. angle and scale go as raw doubles with no managed range check, and pat
            // and originPoint go by handle. The next overload drops originPoint and calls a
            // different native entry.
            TD_DbPINVOKE.OdDbHatch_setPattern__SWIG_1(swigCPtr, (int)patType, patName, angle, scale, Teigha.Core.OdHatchPattern.getCPtr(pat), Teigha.Core.OdGePoint2d.getCPtr(originPoint));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setPattern(HatchPatternType patType, string patName, double angle, double scale, Teigha.Core.OdHatchPattern pat) {
            TD_DbPINVOKE.OdDbHatch_setPattern__SWIG_2(swigCPtr, (int)patType, patName, angle, scale, Teigha.Core.OdHatchPattern.getCPtr(pat));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double patternAngle() {
            // Like the other scalar getters below, this reads native state on every call with no
            // managed caching.
            double ret = TD_DbPINVOKE.OdDbHatch_patternAngle(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setPatternAngle(double angle) {
            TD_DbPINVOKE.OdDbHatch_setPatternAngle(swigCPtr, angle);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double patternSpace() {
            double ret = TD_DbPINVOKE.OdDbHatch_patternSpace(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setPatternSpace(double space) {
            // The double is forwarded with no managed validation, so a zero or negative space
            // reaches native code as given.
            TD_DbPINVOKE.OdDbHatch_setPatternSpace(swigCPtr, space);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double patternScale() {
            double ret = TD_DbPINVOKE.OdDbHatch_patternScale(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setPatternScale(double scale) {
            // Forwarded as a raw double. Whether and when the pattern is rebuilt after the change
            // is left to native code and to regeneratePattern.
            TD_DbPINVOKE.OdDbHatch_setPatternScale(swigCPtr, scale);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool patternDouble() {
            bool ret = TD_DbPINVOKE.OdDbHatch_patternDouble(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setPatternDouble(bool isDouble) {
            TD_DbPINVOKE.OdDbHatch_setPatternDouble(swigCPtr, isDouble);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public int numPatternDefinitions() {
            // The count bounds the lineIndex values a caller would pass to getPatternDefinitionAt
            // when walking the pattern lines.
            int ret = TD_DbPINVOKE.OdDbHatch_numPatternDefinitions(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void getPatternDefinitionAt(int lineIndex, out double lineAngle, out double baseX, out double baseY, out double offsetX, out double offsetY, Teigha.Core.OdGeDoubleArray dashes) {
            // Five scalars come back through out parameters, and the dash list comes back through
            // the caller's dashes array. lineIndex gets no managed check.
            TD_DbPINVOKE.OdDbHatch_getPatternDefinitionAt(swigCPtr, lineIndex, out lineAngle, out baseX, out baseY, out offsetX, out offsetY, Teigha.Core.OdGeDoubleArray.getCPtr(dashes));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void regeneratePattern(bool forceReload) {
            // This and the parameterless overload call separate native entries. The parameterless
            // one leaves forceReload to whatever that entry does.
            TD_DbPINVOKE.OdDbHatch_regeneratePattern__SWIG_0(swigCPtr, forceReload);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void regeneratePattern() {
            TD_DbPINVOKE.OdDbHatch_regeneratePattern__SWIG_1(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public HatchStyle hatchStyle() {
            int ret = TD_DbPINVOKE.OdDbHatch_hatchStyle(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (HatchStyle)ret;
        }
        
        public void setHatchStyle(HatchStyle hatchStyle) {
            // hatchStyle crosses as its int value, so kOuter is sent as 1.
            TD_DbPINVOKE.OdDbHatch_setHatchStyle(swigCPtr, (int)hatchStyle);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public int numSeedPoints() {
            // Read from native code on each call, so it reflects appendSeedPoint and
            // removeSeedPointAt calls made through any wrapper.
            int ret = TD_DbPINVOKE.OdDbHatch_numSeedPoints(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// seedIndex is uint here and in setSeedPointAt, while removeSeedPointAt takes int. A
        /// negative index cannot reach the getter or setter without an explicit cast.
        /// </summary>
        public Teigha.Core.OdGePoint2d getSeedPointAt(uint seedIndex) {
            // The wrapper is built without ownership, so disposing the returned point deletes
            // nothing. This differs from originPoint, whose result is owned.
            Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbHatch_getSeedPointAt(swigCPtr, seedIndex), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setSeedPointAt(uint seedIndex, Teigha.Core.OdGePoint2d point) {
            // The uint index is forwarded as it is, and point goes by handle, so the caller keeps
            // its wrapper.
            TD_DbPINVOKE.OdDbHatch_setSeedPointAt(swigCPtr, seedIndex, Teigha.Core.OdGePoint2d.getCPtr(point));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void appendSeedPoint(Teigha.Core.OdGePoint2d point) {
            // point is passed by handle. The caller's wrapper is neither stored nor disposed here.
            TD_DbPINVOKE.OdDbHatch_appendSeedPoint(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(point));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void removeSeedPointAt(int seedPointIndex) {
            // The index is int here, so a negative value compiles and reaches native code
            // unchecked.
            TD_DbPINVOKE.OdDbHatch_removeSeedPointAt(swigCPtr, seedPointIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double pixelSize() {
            // Read from native state on each call. The setter below forwards the double without
            // validation.
            double ret = TD_DbPINVOKE.OdDbHatch_pixelSize(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setPixelSize(double pixelSize) {
            TD_DbPINVOKE.OdDbHatch_setPixelSize(swigCPtr, pixelSize);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            // The filer overrides route the call to the hatch-level native implementation through
            // swigCPtr, not the base's upcast pointer. dwgInFields and dxfInFields report through
            // OdResult, while the Out methods return nothing.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbHatch_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbHatch_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
            // pClsid is a raw pointer forwarded with no marshalling, so the memory it points to
            // stays the caller's to provide and free.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subGetClassID(swigCPtr, pClsid);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
            // Returns the native bool as it is. subViewportDraw below returns nothing, so only
            // exceptions report its failures.
            bool ret = TD_DbPINVOKE.OdDbHatch_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pWd) {
            TD_DbPINVOKE.OdDbHatch_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pWd));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
            // xfm is passed by handle, and the result code is cast from the native int with no
            // check.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// pCopy is both input and output. Its native pointer goes in, and the native call may
        /// replace it. tmp_pCopy keeps the incoming pointer so the finally block can tell a new
        /// object from the one the caller passed.
        /// </summary>
        public virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d xfm, ref OdDbEntity pCopy) {
            // A null pCopy is sent as a zero pointer, so the native call always receives a valid
            // slot to write into.
            IntPtr inputptr_pCopy = pCopy == null ? global::System.IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
              IntPtr tmp_pCopy = inputptr_pCopy;
              try
              {
            // Worked cases: pCopy null sends 0, and if native code writes pointer P, P differs
            // from 0 and is wrapped. pCopy wrapping pointer A sends A, and if A comes back, the
            // caller's wrapper is kept. If 0 comes back, pCopy becomes null.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subGetTransformedCopy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm), ref inputptr_pCopy);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
              }
              finally
              {
              // This runs even when the pending exception below is thrown, so pCopy always ends up
              // matching the native result. A zero pointer back from native code clears pCopy to
              // null.
              if(inputptr_pCopy == IntPtr.Zero)
              {
              pCopy = null;
              }
              // Only a non-zero pointer that differs from the incoming one is wrapped. If the
              // native side handed back the same pointer, the caller's existing wrapper is left
              // untouched.
              if(inputptr_pCopy != IntPtr.Zero && inputptr_pCopy != tmp_pCopy)
              {
              // The transaction is looked up only in this branch, so it is never consulted when
              // the native call produced no new object.
              Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
              if(mt != null)
              mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<Teigha.TD.OdDbEntity>(typeof(Teigha.TD.OdDbEntity), inputptr_pCopy, true));
              // Ownership follows the transaction. With one active, the wrapper added to the
              // transaction owns the copy and pCopy does not. With none, pCopy owns it and deletes
              // it on dispose.
              pCopy = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.TD.OdDbEntity>(typeof(Teigha.TD.OdDbEntity), inputptr_pCopy, mt == null);
              }
              }
              
        }
        
        public override OdDbObject decomposeForSave(Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
                  Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                  // ver crosses as its int value, and replaceId goes by handle.
                  IntPtr ret = TD_DbPINVOKE.OdDbHatch_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
                  OdDbObject retVal = null;
                  // This uses the same ownership split as createObject for the object returned by
                  // the save decomposition. exchangeXData is written by the native call.
                  if(mtr != null)
                  {
                  mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), ret, true) as Teigha.TD.OdDbObject);
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), ret, false) as Teigha.TD.OdDbObject;
                  }
                  else
                  {
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), ret, true) as Teigha.TD.OdDbObject;
                  }
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return retVal;
              }
              
        public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
            // pDb goes by handle and doSubents is forwarded. Nothing is returned, so failures
            // surface only as exceptions.
            TD_DbPINVOKE.OdDbHatch_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubents);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Teigha.Core.OdResult evaluateHatch(bool bUnderestimateNumLines) {
            // There are two native entries. The parameterless overload below leaves
            // bUnderestimateNumLines to its native entry.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_evaluateHatch__SWIG_0(swigCPtr, bUnderestimateNumLines);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Teigha.Core.OdResult evaluateHatch() {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_evaluateHatch__SWIG_1(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int numHatchLines() {
            // The count is read from native code each call, and it bounds the lineIndex passed to
            // getHatchLineDataAt.
            int ret = TD_DbPINVOKE.OdDbHatch_numHatchLines(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void getHatchLineDataAt(int lineIndex, Teigha.Core.OdGePoint2d startPoint, Teigha.Core.OdGePoint2d endPoint) {
            // startPoint and endPoint are the caller's objects, passed by handle, and they are the
            // only channel for the line's end points.
            TD_DbPINVOKE.OdDbHatch_getHatchLineDataAt(swigCPtr, lineIndex, Teigha.Core.OdGePoint2d.getCPtr(startPoint), Teigha.Core.OdGePoint2d.getCPtr(endPoint));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void getHatchLinesData(Teigha.Core.OdGePoint2dArray startPoints, Teigha.Core.OdGePoint2dArray endPoints) {
            TD_DbPINVOKE.OdDbHatch_getHatchLinesData(swigCPtr, Teigha.Core.OdGePoint2dArray.getCPtr(startPoints).Handle, Teigha.Core.OdGePoint2dArray.getCPtr(endPoints).Handle);
            // Both arrays crossed as bare IntPtr values, so each needs its own KeepAlive to stay
            // reachable until the native call has returned.
            GC.KeepAlive(startPoints); GC.KeepAlive(endPoints);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
            // entitySet is the caller's array, passed by handle. The result code is cast from the
            // native int.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override void openedForModify(OdDbObject pObject) {
            // pObject is another object's wrapper, passed by handle. The hatch's reaction to it is
            // entirely native.
            TD_DbPINVOKE.OdDbHatch_openedForModify(swigCPtr, OdDbObject.getCPtr(pObject));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void modifiedGraphics(OdDbObject pObject) {
            // Same shape as openedForModify: pObject goes by handle and nothing is returned.
            TD_DbPINVOKE.OdDbHatch_modifiedGraphics(swigCPtr, OdDbObject.getCPtr(pObject));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public HatchObjectType hatchObjectType() {
            int ret = TD_DbPINVOKE.OdDbHatch_hatchObjectType(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (HatchObjectType)ret;
        }
        
        public void setHatchObjectType(HatchObjectType hatchObjectType) {
            // hatchObjectType crosses as its int value, so kGradientObject is sent as 1.
            TD_DbPINVOKE.OdDbHatch_setHatchObjectType(swigCPtr, (int)hatchObjectType);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual bool isGradient() {
            // Virtual in this wrapper, so a managed subclass can override it. Calls from managed
            // code then reach the override and not this native query.
            bool ret = TD_DbPINVOKE.OdDbHatch_isGradient(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool isHatch() {
            // Like isGradient, this is virtual and reads the native answer on every call.
            bool ret = TD_DbPINVOKE.OdDbHatch_isHatch(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public GradientPatternType gradientType() {
            int ret = TD_DbPINVOKE.OdDbHatch_gradientType(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (GradientPatternType)ret;
        }
        
        public string gradientName() {
            // Returned through the SWIG string marshalling with no further handling, like
            // patternName.
            string ret = TD_DbPINVOKE.OdDbHatch_gradientName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setGradient(GradientPatternType gradientType, string gradientName) {
            // gradientType crosses as its int value (kPreDefinedGradient 0, kUserDefinedGradient
            // 1). gradientName is forwarded unchanged.
            TD_DbPINVOKE.OdDbHatch_setGradient(swigCPtr, (int)gradientType, gradientName);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double gradientAngle() {
            // Read from native code each call. setGradientAngle forwards its double with no
            // managed check.
            double ret = TD_DbPINVOKE.OdDbHatch_gradientAngle(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setGradientAngle(double angle) {
            TD_DbPINVOKE.OdDbHatch_setGradientAngle(swigCPtr, angle);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void getGradientColors(OdCmColorArray colors, Teigha.Core.OdGeDoubleArray values) {
            // colors and values are two caller-owned arrays passed by handle. Nothing on the
            // managed side pairs them up or checks their lengths.
            TD_DbPINVOKE.OdDbHatch_getGradientColors(swigCPtr, OdCmColorArray.getCPtr(colors), Teigha.Core.OdGeDoubleArray.getCPtr(values));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// count.Marshal() produces an unmanaged buffer that this method owns for the length of the
        /// call. The finally block frees it even when the native call fails or the pending
        /// exception is thrown. FreeCoTaskMem only matches memory from the COM task allocator, so
        /// Marshal has to keep allocating that way.
        /// </summary>
        public void setGradientColors(HatchGradientColors count) {
            // Marshal runs before the try, so if it throws there is no buffer yet and the finally
            // block never frees an unset pointer.
            IntPtr countPtr = count.Marshal();
      try {
        TD_DbPINVOKE.OdDbHatch_setGradientColors(swigCPtr, countPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      }
      finally {
      Marshal.FreeCoTaskMem(countPtr);
      }
        }
        
        public bool getGradientOneColorMode() {
            // Native bool returned as it is. The setter below forwards the flag unchanged.
            bool ret = TD_DbPINVOKE.OdDbHatch_getGradientOneColorMode(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setGradientOneColorMode(bool oneColorMode) {
            TD_DbPINVOKE.OdDbHatch_setGradientOneColorMode(swigCPtr, oneColorMode);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double getShadeTintValue() {
            // Read from native code on each call.
            double ret = TD_DbPINVOKE.OdDbHatch_getShadeTintValue(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setShadeTintValue(double luminance) {
            // Returns nothing, unlike setShadeTintValueAndColor2 further down, which reports an
            // OdResult for its native entry.
            TD_DbPINVOKE.OdDbHatch_setShadeTintValue(swigCPtr, luminance);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double gradientShift() {
            // Read from native code on each call. The setter below forwards its double with no
            // managed check.
            double ret = TD_DbPINVOKE.OdDbHatch_gradientShift(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setGradientShift(double gradientShift) {
            TD_DbPINVOKE.OdDbHatch_setGradientShift(swigCPtr, gradientShift);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void evaluateGradientColorAt(double value, OdCmColor color) {
            // color is the caller's object, passed by handle. The method returns nothing, so the
            // evaluated colour can only arrive through it.
            TD_DbPINVOKE.OdDbHatch_evaluateGradientColorAt(swigCPtr, value, OdCmColor.getCPtr(color));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void appendToOwner(OdDbIdPair idPair, OdDbObject pOwnerObject, OdDbIdMapping ownerIdMap) {
            // Three arguments go by handle: the id pair, the owner object and the id mapping.
            // Nothing is returned.
            TD_DbPINVOKE.OdDbHatch_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), OdDbIdMapping.getCPtr(ownerIdMap));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void subClose() {
            // Forwards to the native close step. Failures surface only through the pending check.
            TD_DbPINVOKE.OdDbHatch_subClose(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void setRawPattern(HatchPatternType patType, string patName, double angle, double scale, Teigha.Core.OdHatchPattern pat) {
            // A native entry separate from setPattern with the same argument list, minus
            // originPoint. The managed side treats both alike.
            TD_DbPINVOKE.OdDbHatch_setRawPattern(swigCPtr, (int)patType, patName, angle, scale, Teigha.Core.OdHatchPattern.getCPtr(pat));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Teigha.Core.OdHatchPattern getPattern() {
            // The returned pattern is wrapped without ownership, and disposing it does not delete
            // the native pattern. getRawPattern behaves the same way.
            Teigha.Core.OdHatchPattern ret = new Teigha.Core.OdHatchPattern(TD_DbPINVOKE.OdDbHatch_getPattern(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Teigha.Core.OdHatchPattern getRawPattern() {
            // A separate native entry from getPattern, wrapped the same non-owning way.
            Teigha.Core.OdHatchPattern ret = new Teigha.Core.OdHatchPattern(TD_DbPINVOKE.OdDbHatch_getRawPattern(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setOriginPoint(Teigha.Core.OdGePoint2d pt) {
            // pt goes by handle. The getter below returns an owned copy wrapper, not pt itself.
            TD_DbPINVOKE.OdDbHatch_setOriginPoint(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(pt));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Teigha.Core.OdGePoint2d originPoint() {
            // The wrapper owns its native point. Disposing it deletes only that point, not
            // anything inside the hatch.
            Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbHatch_originPoint(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
            // entitySet is the caller's array, passed by handle. The result code is cast from the
            // native int.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual Teigha.Core.OdResult getArea(out double area) {
            // area is marshalled as an out double. Check the returned OdResult before using it.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_getArea(swigCPtr, out area);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual OdDbRegion getRegionArea() {
                  Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                  // The native region is produced before ownership is decided, just as in
                  // createObject.
                  IntPtr ret = TD_DbPINVOKE.OdDbHatch_getRegionArea(swigCPtr);
                  OdDbRegion retVal = null;
                  // The region gets the same ownership split as createObject. Only the
                  // transaction's wrapper owns it when a transaction is active.
                  if(mtr != null)
                  {
                  mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbRegion), ret, true) as Teigha.TD.OdDbRegion);
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbRegion), ret, false) as Teigha.TD.OdDbRegion;
                  }
                  else
                  {
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbRegion), ret, true) as Teigha.TD.OdDbRegion;
                  }
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return retVal;
              }
              
        /// <summary>
        /// This is static, so it works on the given edges and ids without any hatch instance.
        /// </summary>
        public static Teigha.Core.OdResult makeClosedLoop(EdgeArray edgePtrs, OdDbObjectIdArray dbObjIds, Teigha.Core.OdGeTol gapTolerance, bool isEdgeArrayConsistent) {
            // Every argument goes by handle and isEdgeArrayConsistent is forwarded unchanged. Any
            // results come back through the passed arrays.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_makeClosedLoop(EdgeArray.getCPtr(edgePtrs), OdDbObjectIdArray.getCPtr(dbObjIds), Teigha.Core.OdGeTol.getCPtr(gapTolerance), isEdgeArrayConsistent);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The index is ushort, so an int loop index needs an explicit cast, and loops past 65535
        /// cannot be addressed through this overload.
        /// </summary>
        public Teigha.Core.OdResult markModifiedLoop(ushort loopIndex) {
            // loopIndex is forwarded as a 16-bit value. The result code is cast from the native
            // int.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_markModifiedLoop__SWIG_0(swigCPtr, loopIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Teigha.Core.OdResult markModifiedLoop(Teigha.Core.OdDbHandle entityHandle) {
            // The handle-based overload, which picks the loop by entity handle instead of by
            // index.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_markModifiedLoop__SWIG_1(swigCPtr, Teigha.Core.OdDbHandle.getCPtr(entityHandle));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Teigha.Core.OdResult unmarkModifiedLoop(ushort loopIndex) {
            // Mirrors markModifiedLoop with the same ushort index and a separate native entry.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_unmarkModifiedLoop__SWIG_0(swigCPtr, loopIndex);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Teigha.Core.OdResult unmarkModifiedLoop(Teigha.Core.OdDbHandle entityHandle) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_unmarkModifiedLoop__SWIG_1(swigCPtr, Teigha.Core.OdDbHandle.getCPtr(entityHandle));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The array is filled with ushort indices, the same type taken by markModifiedLoop and
        /// unmarkModifiedLoop.
        /// </summary>
        public void getMarkedModifiedLoops(Teigha.Core.OdUInt16Array indicesMarkedLoops) {
            TD_DbPINVOKE.OdDbHatch_getMarkedModifiedLoops(swigCPtr, Teigha.Core.OdUInt16Array.getCPtr(indicesMarkedLoops).Handle);
            // The array crossed as a bare IntPtr, so KeepAlive keeps its wrapper reachable until
            // the native call returns.
            GC.KeepAlive(indicesMarkedLoops);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void clearMarkModifiedLoops() {
            // Takes no arguments. It acts on the set that getMarkedModifiedLoops reports.
            TD_DbPINVOKE.OdDbHatch_clearMarkModifiedLoops(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Teigha.Core.OdResult updateMarkedLoops() {
            // Returns the native status cast to OdResult. It takes no arguments, so it works on
            // whatever loops are marked at the time.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_updateMarkedLoops(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Teigha.Core.OdResult setShadeTintValueAndColor2(double value) {
            // value is forwarded as a raw double with no managed range check.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_setShadeTintValueAndColor2(swigCPtr, value);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGeMatrix3d xfm, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
            // type crosses as its int value, and gsMark is passed as a raw IntPtr. pickPoint, xfm
            // and both arrays go by handle.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subGetSubentPathsAtGsMarker__SWIG_0(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGeMatrix3d.getCPtr(xfm), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGeMatrix3d xfm, OdDbFullSubentPathArray subentPaths) {
            // Same as the overload above but without pEntAndInsertStack, and it reaches a
            // different native entry.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subGetSubentPathsAtGsMarker__SWIG_1(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGeMatrix3d.getCPtr(xfm), OdDbFullSubentPathArray.getCPtr(subentPaths));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
            // subPath goes by handle, and markers come back only through the caller's gsMarkers
            // array.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbHatch_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual OdDbEntity subSubentPtr(OdDbFullSubentPath path) {
                  Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                  // The sub-entity pointer comes back before ownership is decided, so it exists
                  // whichever branch runs.
                  IntPtr ret = TD_DbPINVOKE.OdDbHatch_subSubentPtr(swigCPtr, OdDbFullSubentPath.getCPtr(path));
                  OdDbEntity retVal = null;
                  // The sub-entity gets the same ownership split as createObject. With no
                  // transaction, the caller's wrapper owns it.
                  if(mtr != null)
                  {
                  mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, true) as Teigha.TD.OdDbEntity);
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, false) as Teigha.TD.OdDbEntity;
                  }
                  else
                  {
                  retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, true) as Teigha.TD.OdDbEntity;
                  }
                  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                  return retVal;
              }
              
        public OdCmColor backgroundColor() {
            // The wrapper owns its native colour, so disposing it deletes only that colour.
            OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbHatch_backgroundColor(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void setBackgroundColor(OdCmColor color) {
            // color goes by handle, and the caller keeps its wrapper.
            TD_DbPINVOKE.OdDbHatch_setBackgroundColor(swigCPtr, OdCmColor.getCPtr(color));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override Teigha.Core.OdGeMatrix3d getEcs() {
            // The wrapper owns the returned matrix. Disposing it frees that matrix only.
            Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbHatch_getEcs(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This is static and takes a raw pointer, so it can be queried for a native object before
        /// any wrapper for it exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            // ptr is forwarded unchanged, with no HandleRef and no wrapper to keep alive.
            string ret = TD_DbPINVOKE.OdDbHatch_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each vb_ member only forwards to the member of the same name. Behaviour changes belong
        /// in the target, not here.
        /// </summary>
        public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
        /// <summary>
        /// Forwards to the inherited visibility member. It returns its value unchanged.
        /// </summary>
        public Visibility vb_visibility() { return visibility(); }
        /// <summary>
        /// Returns patternType's result, which includes unnamed values that the unchecked int cast
        /// can produce.
        /// </summary>
        public HatchPatternType vb_patternType() { return patternType(); }
        public string vb_material() { return material(); }
        /// <summary>
        /// Virtual, so an override in a subclass replaces this forwarding path to collisionType.
        /// </summary>
        public virtual CollisionType vb_collisionType() { return collisionType(); }
        public string vb_linetype() { return linetype(); }
        public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
        public HatchStyle vb_hatchStyle() { return hatchStyle(); }
        public HatchObjectType vb_hatchObjectType() { return hatchObjectType(); }
        /// <summary>
        /// Virtual, like vb_collisionType, so a subclass override bypasses drawableType.
        /// </summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

  /// <summary>
  /// The implicit values 0 and 1 are sent as int by setGradient, so member order is part of the
  /// native contract.
  /// </summary>
  public enum GradientPatternType {
    /// <summary>
    /// The value 0 is sent for a predefined gradient, and kUserDefinedGradient is 1.
    /// </summary>
    kPreDefinedGradient,
    kUserDefinedGradient
  }
  /// <summary>
  /// Every member but kDefault is a single bit, so values combine freely. kDefault is 0, and
  /// HasFlag(kDefault) is true for any value, so test for it by equality instead.
  /// </summary>
  [System.FlagsAttribute]
  public enum HatchLoopType {
    /// <summary>
    /// Example masks: kExternal | kOutermost gives 0x11, and kPolyline | kDerived gives 0x6.
    /// </summary>
    kDefault = 0x00000000,
    kExternal = 0x00000001,
    kPolyline = 0x00000002,
    kDerived = 0x00000004,
    kTextbox = 0x00000008,
    /// <summary>
    /// At 0x10 this sits above the four low bits, so 0x12 decodes as kPolyline plus kOutermost.
    /// </summary>
    kOutermost = 0x00000010,
    kNotClosed = 0x00000020,
    kSelfIntersecting = 0x00000040,
    kTextIsland = 0x00000080,
    kDuplicate = 0x00000100,
    kIsAnnotative = 0x00000200,
    kDoesNotSupportScale = 0x00000400,
    kForceAnnoAllVisible = 0x00000800,
    kOrientToPaper = 0x00001000,
    kIsAnnotativeBlock = 0x00002000
  }
  /// <summary>
  /// This is not a flag set. After kNone = 0 the members count up implicitly: kLine 1, kCirArc 2,
  /// kEllArc 3, kSpline 4. Inserting a member shifts every later value.
  /// </summary>
  public enum HatchEdgeType {
    /// <summary>
    /// kNone is set to 0 explicitly, and the members after it take 1 to 4 in declaration order.
    /// </summary>
    kNone = 0x00000000,
    kLine,
    kCirArc,
    kEllArc,
    kSpline
  }

  /// <summary>
  /// The implicit values 0 and 1 are sent as int by setHatchObjectType, so member order matters.
  /// </summary>
  public enum HatchObjectType {
    /// <summary>
    /// Implicit 0. kGradientObject is 1.
    /// </summary>
    kHatchObject,
    kGradientObject
  }
  /// <summary>
  /// The values are implicit (0, 1 and 2) and are sent to native code as int by setPattern.
  /// Reordering members changes what is sent.
  /// </summary>
  public enum HatchPatternType {
    /// <summary>
    /// Implicit 0. kPreDefined is 1 and kCustomDefined is 2.
    /// </summary>
    kUserDefined,
    kPreDefined,
    kCustomDefined
  }
  /// <summary>
  /// The implicit values 0 to 2 are sent as int by setHatchStyle, so member order matters.
  /// </summary>
  public enum HatchStyle {
    /// <summary>
    /// Implicit 0. kOuter is 1 and kIgnore is 2.
    /// </summary>
    kNormal,
    kOuter,
    kIgnore
  }
}
}
