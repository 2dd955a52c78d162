/*
 * Gives managed code access to a native multiline text entity. Most members forward to a
 * TD_DbPINVOKE entry point with the held native pointer, and the vb_ block at the end forwards to
 * other members. Arguments cross as raw handles from getCPtr and enums as their int values.
 * Returned native pointers come back in new managed wrappers whose ownership flag decides who
 * frees the native memory. After each native call the code checks SWIGPendingException and
 * rethrows whatever the native side recorded. Creation paths ask the current MemoryTransaction who
 * owns a new object, and Dispose deletes the entity only when this wrapper owns it.
 */
namespace Teigha.TD {
    
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Derives from OdDbEntity, so the native pointer is held twice: the base class keeps it upcast
    /// to its own type, while swigCPtr keeps it as this type for every instance call made in this
    /// class.
    /// </summary>
    public class OdDbMText : OdDbEntity {
        /// <summary>
        /// Native pointer passed to every instance call here; wrapping it in a HandleRef keeps this
        /// wrapper reachable for the duration of each native call, and Dispose resets it to a zero
        /// handle.
        /// </summary>
        private HandleRef swigCPtr;
        
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper
        /// is responsible for deleting the native object. The base class receives the pointer only
        /// after OdDbMText_SWIGUpcast has converted it to the base type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbMText(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMText_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Gives native calls the raw handle of an instance; a null instance maps to a zero handle,
        /// so passing null reaches native code as a null pointer instead of failing with a managed
        /// null reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbMText obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        protected override void Dispose(bool disposing)
        {
            // Locks on the instance so two threads disposing the same wrapper cannot both see a
            // nonzero handle and delete the native object twice.
            lock(this)
            {
                // A zero handle means this wrapper was already disposed, so a repeated Dispose
                // skips the deletion and only runs base.Dispose again.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // The ownership flag is cleared before the native delete, so the deletion can
                    // happen at most once per wrapper; wrappers created with cMemoryOwn false
                    // never delete the entity here.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbMText(swigCPtr);
                    }
                    // Reset for owning and non-owning wrappers alike, so later instance calls pass
                    // a zero pointer rather than the old address.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs on every Dispose, including when the handle was already zero, so the base
                // class's own dispose logic is never skipped.
                base.Dispose(disposing);
            }
        }
      /// <summary>
      /// Crosses to native code as a plain int in getColumnType and setColumnType; the cast back
      /// has no range check, so an unlisted native value arrives as an unnamed ColumnType.
      /// </summary>
      public enum ColumnType {
        kNoColumns = 0,
        kStaticColumns = 1,
        kDynamicColumns = 2
      }

      /// <summary>
      /// Numbering starts at 1, so the default value of a FlowDirection variable, 0, matches none
      /// of these members.
      /// </summary>
      public enum FlowDirection {
        kLtoR = 1,
        kRtoL = 2,
        kTtoB = 3,
        kBtoT = 4,
        kByStyle = 5
      }

      /// <summary>
      /// Sent as int by setAttachment and setAttachmentMovingLocation and read back by attachment.
      /// Values 1 to 9 form a grid of top, middle and bottom rows by left, center and right
      /// columns, computed as (row - 1) * 3 + column; for example kMiddleRight is (2 - 1) * 3 + 3 =
      /// 6. Values 10 to 24 follow in groups named Base, Align, Fit and Mid.
      /// </summary>
      public enum AttachmentPoint {
        kTopLeft = 1,
        kTopCenter = 2,
        kTopRight = 3,
        kMiddleLeft = 4,
        kMiddleCenter = 5,
        kMiddleRight = 6,
        kBottomLeft = 7,
        kBottomCenter = 8,
        kBottomRight = 9,
        kBaseLeft = 10,
        kBaseCenter = 11,
        kBaseRight = 12,
        kBaseAlign = 13,
        kBottomAlign = 14,
        kMiddleAlign = 15,
        kTopAlign = 16,
        kBaseFit = 17,
        kBottomFit = 18,
        kMiddleFit = 19,
        kTopFit = 20,
        kBaseMid = 21,
        kBottomMid = 22,
        kMiddleMid = 23,
        kTopMid = 24
      }


    /// <summary>
    /// Asks native code to convert a generic object's handle to this type, then wraps the returned
    /// pointer.
    /// </summary>
    public static OdDbMText cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt3=Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr ptr_ret = TD_DbPINVOKE.OdDbMText_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbMText ret = null;
      // With a current MemoryTransaction, two wrappers share the one pointer: the first is created
      // as owner and handed to the transaction, the second is created without ownership and
      // returned, so disposing the returned wrapper never deletes the object. Without a
      // transaction the returned wrapper is the owner.
      if (mt3!=null)
      {
            mt3.AddObject(ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, true));
            ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, false);
      }
      else
        ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, true);
      // Rethrows the exception the native call recorded, if any; every direct native call in this
      // class is followed by this same check, since errors are stored on the native side rather
      // than thrown across the call.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static lookup of the class descriptor; the wrapper is created without ownership, so
    /// disposing it leaves the native descriptor in place.
    /// </summary>
    public static Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMText_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like desc, but queries the native instance through swigCPtr rather than the type; the result
    /// is again a non-owning wrapper.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMText_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes protocolClass by handle and wraps whatever object native code returns as a non-owning
    /// OdRxObject.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMText_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native entity and applies the same ownership rule as cast: inside a
    /// MemoryTransaction the transaction holds the owning wrapper and the caller gets a non-owning
    /// one.
    /// </summary>
    public static OdDbMText createObject() {
      Teigha.Core.MemoryTransaction mt0=Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr ptr_ret = TD_DbPINVOKE.OdDbMText_createObject();
      OdDbMText ret = null;
      if (mt0!=null)
      {
            mt0.AddObject(ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, true));
            ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, false);
      }
      else
        ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr_ret, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned point wrapper is created as owner, so disposing it releases the native memory
    /// behind that point object.
    /// </summary>
    public Teigha.Core.OdGePoint3d location() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbMText_location(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the point's native handle is passed; the managed point object stays with the caller.
    /// </summary>
    public void setLocation(Teigha.Core.OdGePoint3d location) {
      TD_DbPINVOKE.OdDbMText_setLocation(swigCPtr,  Teigha.Core.OdGePoint3d.getCPtr( location));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeVector3d normal() {
      // Same owning-wrapper pattern as location; each call builds a new OdGeVector3d object.
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMText_normal(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setNormal(Teigha.Core.OdGeVector3d normal) {
      TD_DbPINVOKE.OdDbMText_setNormal(swigCPtr,  Teigha.Core.OdGeVector3d.getCPtr( normal));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeVector3d direction() {
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMText_direction(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDirection(Teigha.Core.OdGeVector3d direction) {
      TD_DbPINVOKE.OdDbMText_setDirection(swigCPtr,  Teigha.Core.OdGeVector3d.getCPtr( direction));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passed straight through as a double with no unit conversion on this side.
    /// </summary>
    public double rotation() {
      double ret = TD_DbPINVOKE.OdDbMText_rotation(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setRotation(double rotation) {
      TD_DbPINVOKE.OdDbMText_setRotation(swigCPtr, rotation);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double width() {
      double ret = TD_DbPINVOKE.OdDbMText_width(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setWidth(double width) {
      TD_DbPINVOKE.OdDbMText_setWidth(swigCPtr, width);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new OdDbObjectId wrapper created as owner, distinct from the one any
    /// earlier call returned.
    /// </summary>
    public OdDbObjectId textStyle() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMText_textStyle(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTextStyle(OdDbObjectId textStyleId) {
      TD_DbPINVOKE.OdDbMText_setTextStyle(swigCPtr,  OdDbObjectId.getCPtr( textStyleId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double textHeight() {
      double ret = TD_DbPINVOKE.OdDbMText_textHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTextHeight(double height) {
      TD_DbPINVOKE.OdDbMText_setTextHeight(swigCPtr, height);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Casts the native int directly to AttachmentPoint; an int outside 1 to 24 becomes an unnamed
    /// enum value rather than an error.
    /// </summary>
    public OdDbMText.AttachmentPoint attachment() {
      int ret = TD_DbPINVOKE.OdDbMText_attachment(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (AttachmentPoint)ret;
    }

    public void setAttachment(OdDbMText.AttachmentPoint type) {
      // Sends the enum's int value, for example 5 for kMiddleCenter; setAttachmentMovingLocation
      // further down uses its own native entry point and returns a result code, while this one
      // returns nothing.
      TD_DbPINVOKE.OdDbMText_setAttachment(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbMText.FlowDirection flowDirection() {
      int ret = TD_DbPINVOKE.OdDbMText_flowDirection(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (FlowDirection)ret;
    }

    public void setFlowDirection(OdDbMText.FlowDirection flowDirection) {
      TD_DbPINVOKE.OdDbMText_setFlowDirection(swigCPtr, (int)flowDirection);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the string exactly as TD_DbPINVOKE marshals it; contents, text and contentsRTF each
    /// use a separate native entry point.
    /// </summary>
    public string contents() {
      string ret = TD_DbPINVOKE.OdDbMText_contents(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native int unchanged; this wrapper neither interprets it nor throws on any
    /// particular value, so callers must check it themselves.
    /// </summary>
    public int setContents(string text) {
      int ret = TD_DbPINVOKE.OdDbMText_setContents(swigCPtr, text);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as setContents but through the RTF entry point, with the int result likewise
    /// returned unchecked.
    /// </summary>
    public int setContentsRTF(string text) {
      int ret = TD_DbPINVOKE.OdDbMText_setContentsRTF(swigCPtr, text);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double actualWidth() {
      double ret = TD_DbPINVOKE.OdDbMText_actualWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This and each static string member through blockEnd fetch their string from native code on
    /// every call, with no instance and no caching here.
    /// </summary>
    public static string nonBreakSpace() {
      string ret = TD_DbPINVOKE.OdDbMText_nonBreakSpace();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string overlineOn() {
      string ret = TD_DbPINVOKE.OdDbMText_overlineOn();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string overlineOff() {
      string ret = TD_DbPINVOKE.OdDbMText_overlineOff();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string underlineOn() {
      string ret = TD_DbPINVOKE.OdDbMText_underlineOn();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string underlineOff() {
      string ret = TD_DbPINVOKE.OdDbMText_underlineOff();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string colorChange() {
      string ret = TD_DbPINVOKE.OdDbMText_colorChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string fontChange() {
      string ret = TD_DbPINVOKE.OdDbMText_fontChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string heightChange() {
      string ret = TD_DbPINVOKE.OdDbMText_heightChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string widthChange() {
      string ret = TD_DbPINVOKE.OdDbMText_widthChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string obliqueChange() {
      string ret = TD_DbPINVOKE.OdDbMText_obliqueChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string trackChange() {
      string ret = TD_DbPINVOKE.OdDbMText_trackChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string lineBreak() {
      string ret = TD_DbPINVOKE.OdDbMText_lineBreak();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string paragraphBreak() {
      string ret = TD_DbPINVOKE.OdDbMText_paragraphBreak();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fetched independently of the other markers; nothing in this class pairs stackStart with any
    /// closing string.
    /// </summary>
    public static string stackStart() {
      string ret = TD_DbPINVOKE.OdDbMText_stackStart();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string alignChange() {
      string ret = TD_DbPINVOKE.OdDbMText_alignChange();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// blockBegin and blockEnd are separate native calls; nothing here checks that they are used in
    /// pairs.
    /// </summary>
    public static string blockBegin() {
      string ret = TD_DbPINVOKE.OdDbMText_blockBegin();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string blockEnd() {
      string ret = TD_DbPINVOKE.OdDbMText_blockEnd();
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the Teigha.Core enum as its int value; lineSpacingStyle below casts the native int
    /// back without a range check.
    /// </summary>
    public void setLineSpacingStyle(Teigha.Core.LineSpacingStyle lineSpacingStyle) {
      TD_DbPINVOKE.OdDbMText_setLineSpacingStyle(swigCPtr, (int)lineSpacingStyle);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.LineSpacingStyle lineSpacingStyle() {
      int ret = TD_DbPINVOKE.OdDbMText_lineSpacingStyle(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.LineSpacingStyle)ret;
    }

    /// <summary>
    /// No range check happens on this side; the factor reaches native code as given.
    /// </summary>
    public void setLineSpacingFactor(double lineSpacingFactor) {
      TD_DbPINVOKE.OdDbMText_setLineSpacingFactor(swigCPtr, lineSpacingFactor);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double lineSpacingFactor() {
      double ret = TD_DbPINVOKE.OdDbMText_lineSpacingFactor(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native int to TextHorzMode unchecked; verticalMode below follows the same pattern
    /// for TextVertMode.
    /// </summary>
    public Teigha.Core.TextHorzMode horizontalMode() {
      int ret = TD_DbPINVOKE.OdDbMText_horizontalMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.TextHorzMode)ret;
    }

    public void setHorizontalMode(Teigha.Core.TextHorzMode horizontalMode) {
      TD_DbPINVOKE.OdDbMText_setHorizontalMode(swigCPtr, (int)horizontalMode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.TextVertMode verticalMode() {
      int ret = TD_DbPINVOKE.OdDbMText_verticalMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.TextVertMode)ret;
    }

    public void setVerticalMode(Teigha.Core.TextVertMode verticalMode) {
      TD_DbPINVOKE.OdDbMText_setVerticalMode(swigCPtr, (int)verticalMode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owning OdGeMatrix3d wrapper from the matrix pointer returned by the native getEcs
    /// entry point.
    /// </summary>
    public override Teigha.Core.OdGeMatrix3d getEcs() {
      Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbMText_getEcs(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pTraits is passed by handle and the native uint result is returned unchanged.
    /// </summary>
    public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
      uint ret = TD_DbPINVOKE.OdDbMText_subSetAttributes(swigCPtr,  Teigha.Core.OdGiDrawableTraits.getCPtr( pTraits));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to OdResult; the matching dwgOutFields returns nothing, so on the DWG
    /// path only reading reports failure through a result code.
    /// </summary>
    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_dwgInFields(swigCPtr,  OdDbDwgFiler.getCPtr( pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbMText_dwgOutFields(swigCPtr,  OdDbDwgFiler.getCPtr( pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as dwgInFields for DXF filers; dxfOutFields below likewise returns nothing.
    /// </summary>
    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_dxfInFields(swigCPtr,  OdDbDxfFiler.getCPtr( pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbMText_dxfOutFields(swigCPtr,  OdDbDxfFiler.getCPtr( pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native bool unchanged, while subViewportDraw below returns nothing.
    /// </summary>
    public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
      bool ret = TD_DbPINVOKE.OdDbMText_subWorldDraw(swigCPtr,  Teigha.Core.OdGiWorldDraw.getCPtr( pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
      TD_DbPINVOKE.OdDbMText_subViewportDraw(swigCPtr,  Teigha.Core.OdGiViewportDraw.getCPtr( pVd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared virtual rather than override, so a caller holding this object as OdDbEntity does
    /// not reach this method through that reference, while subclasses of OdDbMText can override it.
    /// </summary>
    public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_subTransformBy(swigCPtr,  Teigha.Core.OdGeMatrix3d.getCPtr( xfm));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also virtual rather than override; entitySet is filled through its handle and the outcome
    /// comes back as OdResult.
    /// </summary>
    public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_subExplode(swigCPtr,  Teigha.Core.OdRxObjectPtrArray.getCPtr( entitySet));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller-supplied entitySet through its native handle and reports the outcome as
    /// OdResult.
    /// </summary>
    public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_explodeGeometry(swigCPtr,  Teigha.Core.OdRxObjectPtrArray.getCPtr( entitySet));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pClsid goes to native code as given, with no marshalling on this side.
    /// </summary>
    public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_subGetClassID(swigCPtr, pClsid);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void subClose() {
      TD_DbPINVOKE.OdDbMText_subClose(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool isPlanar() {
      bool ret = TD_DbPINVOKE.OdDbMText_isPlanar(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void explodeFragments(TD_Db.OdDbMTextEnumDelegate fragmentFn, System.IntPtr params_, Teigha.Core.OdGiWorldDraw ctxt) {
      // fragmentFn takes a managed OdDbMTextFragment, but native code can only call back with raw
      // pointers, so a native-shaped delegate is built around it.
      TD_Db.OdDbMTextEnumDelegateNative wrapfragmentFn_th = null;
      if (fragmentFn != null) {
        // The lambda turns each native fragment pointer into an OdDbMTextFragment with
        // OdMarshalHelper.PtrToObject and passes ptr_arg through untouched, so the params_ given
        // here reaches fragmentFn as its second argument; fragmentFn's return value goes back to
        // native code.
        wrapfragmentFn_th = new TD_Db.OdDbMTextEnumDelegateNative(
        (IntPtr _fragment, IntPtr ptr_arg) => { return fragmentFn( Teigha.Core.OdMarshalHelper.PtrToObject<OdDbMTextFragment>(_fragment), ptr_arg); }
      );
    }
    // A null fragmentFn sends a zero function pointer instead of calling
    // GetFunctionPointerForDelegate, which throws on null.
    IntPtr wrapfragmentFn = fragmentFn == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(wrapfragmentFn_th);
    // Keeps the wrapper delegate referenced from DelegateHolder; a delegate whose function pointer
    // native code holds must stay reachable, or the garbage collector can reclaim it and a later
    // callback would run into freed code.
    Teigha.Core.DelegateHolder.Add((System.Delegate)wrapfragmentFn_th);
    // This overload passes the draw context's handle to the __SWIG_0 entry point; the overload
    // below omits it.
    TD_DbPINVOKE.OdDbMText_explodeFragments__SWIG_0(swigCPtr, wrapfragmentFn, params_,  Teigha.Core.OdGiWorldDraw.getCPtr( ctxt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same delegate wrapping and DelegateHolder registration as above, without a draw context,
  /// through the __SWIG_1 native entry point.
  /// </summary>
  public void explodeFragments(TD_Db.OdDbMTextEnumDelegate fragmentFn, System.IntPtr params_) {
    TD_Db.OdDbMTextEnumDelegateNative wrapfragmentFn_th = null;
    if (fragmentFn != null) {
      wrapfragmentFn_th = new TD_Db.OdDbMTextEnumDelegateNative(
        (IntPtr _fragment, IntPtr ptr_arg) => { return fragmentFn( Teigha.Core.OdMarshalHelper.PtrToObject<OdDbMTextFragment>(_fragment), ptr_arg); }
      );
    }
    IntPtr wrapfragmentFn = fragmentFn == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(wrapfragmentFn_th);
    Teigha.Core.DelegateHolder.Add((System.Delegate)wrapfragmentFn_th);
    TD_DbPINVOKE.OdDbMText_explodeFragments__SWIG_1(swigCPtr, wrapfragmentFn, params_);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload passing a world-draw context by handle; the parameterless overload below calls a
  /// separate native entry point.
  /// </summary>
  public double actualHeight(Teigha.Core.OdGiWorldDraw ctxt) {
    double ret = TD_DbPINVOKE.OdDbMText_actualHeight__SWIG_0(swigCPtr,  Teigha.Core.OdGiWorldDraw.getCPtr( ctxt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double actualHeight() {
    double ret = TD_DbPINVOKE.OdDbMText_actualHeight__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads drop trailing gap arguments one at a time and call distinct native entry
  /// points, so any default gap value is chosen in native code, not here; results land in the
  /// caller's boundingPoints array.
  /// </summary>
  public void getActualBoundingPoints(Teigha.Core.OdGePoint3dArray boundingPoints, double dGapX, double dGapY) {
    TD_DbPINVOKE.OdDbMText_getActualBoundingPoints__SWIG_0(swigCPtr,  Teigha.Core.OdGePoint3dArray.getCPtr( boundingPoints), dGapX, dGapY);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getActualBoundingPoints(Teigha.Core.OdGePoint3dArray boundingPoints, double dGapX) {
    TD_DbPINVOKE.OdDbMText_getActualBoundingPoints__SWIG_1(swigCPtr,  Teigha.Core.OdGePoint3dArray.getCPtr( boundingPoints), dGapX);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getActualBoundingPoints(Teigha.Core.OdGePoint3dArray boundingPoints) {
    TD_DbPINVOKE.OdDbMText_getActualBoundingPoints__SWIG_2(swigCPtr,  Teigha.Core.OdGePoint3dArray.getCPtr( boundingPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the caller's array through its handle and returns nothing, like the
  /// getActualBoundingPoints overloads.
  /// </summary>
  public void getBoundingPoints(Teigha.Core.OdGePoint3dArray boundingPoints) {
    TD_DbPINVOKE.OdDbMText_getBoundingPoints(swigCPtr,  Teigha.Core.OdGePoint3dArray.getCPtr( boundingPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike setAttachment, reports success through OdResult; the enum crosses as its int value.
  /// </summary>
  public Teigha.Core.OdResult setAttachmentMovingLocation(OdDbMText.AttachmentPoint attachment) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_setAttachmentMovingLocation(swigCPtr, (int)attachment);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual rather than override, like subTransformBy; the result is written into the caller's
  /// extents object.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_subGetGeomExtents(swigCPtr,  Teigha.Core.OdGeExtents3d.getCPtr( extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool backgroundFillOn() {
    bool ret = TD_DbPINVOKE.OdDbMText_backgroundFillOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackgroundFill(bool bEnable) {
    TD_DbPINVOKE.OdDbMText_setBackgroundFill(swigCPtr, bEnable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdCmColor wrapper created as owner on each call.
  /// </summary>
  public OdCmColor getBackgroundFillColor() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbMText_getBackgroundFillColor(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackgroundFillColor(OdCmColor color) {
    TD_DbPINVOKE.OdDbMText_setBackgroundFillColor(swigCPtr,  OdCmColor.getCPtr( color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBackgroundScaleFactor() {
    double ret = TD_DbPINVOKE.OdDbMText_getBackgroundScaleFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackgroundScaleFactor(double scaleFactor) {
    TD_DbPINVOKE.OdDbMText_setBackgroundScaleFactor(swigCPtr, scaleFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning OdCmTransparency wrapper; setBackgroundTransparency passes only the
  /// handle of the caller's object.
  /// </summary>
  public Teigha.Core.OdCmTransparency getBackgroundTransparency() {
    Teigha.Core.OdCmTransparency ret = new Teigha.Core.OdCmTransparency(TD_DbPINVOKE.OdDbMText_getBackgroundTransparency(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackgroundTransparency(Teigha.Core.OdCmTransparency transparency) {
    TD_DbPINVOKE.OdDbMText_setBackgroundTransparency(swigCPtr,  Teigha.Core.OdCmTransparency.getCPtr( transparency));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool useBackgroundColorOn() {
    bool ret = TD_DbPINVOKE.OdDbMText_useBackgroundColorOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseBackgroundColor(bool enable) {
    TD_DbPINVOKE.OdDbMText_setUseBackgroundColor(swigCPtr, enable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's indents object in place through its handle; nothing is returned.
  /// </summary>
  public void getParagraphsIndent(OdDbMTextIndents indents) {
    TD_DbPINVOKE.OdDbMText_getParagraphsIndent(swigCPtr,  OdDbMTextIndents.getCPtr( indents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning OdDbObjectId wrapper for the id native code gives back.
  /// </summary>
  public override OdDbObjectId setField(string fieldName,  OdDbField pField) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMText_setField(swigCPtr, fieldName,  OdDbField.getCPtr( pField)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload by id returns a result code, while the overload by name below returns an object
  /// id, so the two report their outcome differently.
  /// </summary>
  public override Teigha.Core.OdResult removeField(OdDbObjectId fieldId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_removeField__SWIG_0(swigCPtr,  OdDbObjectId.getCPtr( fieldId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectId removeField(string fieldName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMText_removeField__SWIG_1(swigCPtr, fieldName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void convertFieldToText() {
    TD_DbPINVOKE.OdDbMText_convertFieldToText(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
    TD_DbPINVOKE.OdDbMText_subSetDatabaseDefaults(swigCPtr,  OdDbDatabase.getCPtr( pDb), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets width, gutter and auto-height in one native call; setStaticColumns takes a short count
  /// instead of the flag, while setColumnCount takes an int.
  /// </summary>
  public void setDynamicColumns(double width, double gutter, bool bAutoHeigh) {
    TD_DbPINVOKE.OdDbMText_setDynamicColumns(swigCPtr, width, gutter, bAutoHeigh);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStaticColumns(double width, double gutter, short count) {
    TD_DbPINVOKE.OdDbMText_setStaticColumns(swigCPtr, width, gutter, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast without a range check, so an unlisted native int becomes an unnamed ColumnType.
  /// </summary>
  public OdDbMText.ColumnType getColumnType() {
    int ret = TD_DbPINVOKE.OdDbMText_getColumnType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (ColumnType)ret;
  }

  public void setColumnType(OdDbMText.ColumnType colType) {
    TD_DbPINVOKE.OdDbMText_setColumnType(swigCPtr, (int)colType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getColumnAutoHeight() {
    bool ret = TD_DbPINVOKE.OdDbMText_getColumnAutoHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnAutoHeight(bool bAutoHeigh) {
    TD_DbPINVOKE.OdDbMText_setColumnAutoHeight(swigCPtr, bAutoHeigh);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as int, although setStaticColumns accepts the count only as a short.
  /// </summary>
  public int getColumnCount() {
    int ret = TD_DbPINVOKE.OdDbMText_getColumnCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnCount(int numCol) {
    TD_DbPINVOKE.OdDbMText_setColumnCount(swigCPtr, numCol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getColumnWidth() {
    double ret = TD_DbPINVOKE.OdDbMText_getColumnWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnWidth(double colWidth) {
    TD_DbPINVOKE.OdDbMText_setColumnWidth(swigCPtr, colWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getColumnGutterWidth() {
    double ret = TD_DbPINVOKE.OdDbMText_getColumnGutterWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnGutterWidth(double colGutter) {
    TD_DbPINVOKE.OdDbMText_setColumnGutterWidth(swigCPtr, colGutter);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getColumnFlowReversed() {
    bool ret = TD_DbPINVOKE.OdDbMText_getColumnFlowReversed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnFlowReversed(bool bFlowRev) {
    TD_DbPINVOKE.OdDbMText_setColumnFlowReversed(swigCPtr, bFlowRev);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The column index is a short passed straight through; no bounds check against getColumnCount
  /// happens here.
  /// </summary>
  public double getColumnHeight(short col) {
    double ret = TD_DbPINVOKE.OdDbMText_getColumnHeight(swigCPtr, col);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColumnHeight(short col, double colHeight) {
    TD_DbPINVOKE.OdDbMText_setColumnHeight(swigCPtr, col, colHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry point from textHeight and actualHeight; this wrapper does not relate
  /// the three values.
  /// </summary>
  public double height() {
    double ret = TD_DbPINVOKE.OdDbMText_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHeight(double value) {
    TD_DbPINVOKE.OdDbMText_setHeight(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// planarity is an out parameter filled directly by the native call, while plane is written
  /// through its handle.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_getPlane(swigCPtr,  Teigha.Core.OdGePlane.getCPtr( plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d mat, ref OdDbEntity pCopy) {
    // Records the incoming native pointer, or zero when pCopy is null, so the finally block can
    // tell whether native code replaced it.
    IntPtr cPtr_of_pCopy = pCopy == null ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
    var pCopyOldPtr_of_pCopy = cPtr_of_pCopy;
    try {
    // cPtr_of_pCopy is passed by ref, so native code can overwrite it with a pointer to a new
    // entity.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMText_subGetTransformedCopy(swigCPtr,  Teigha.Core.OdGeMatrix3d.getCPtr( mat), ref cPtr_of_pCopy);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // The finally block runs even when the pending-exception check throws, so pCopy is updated
      // in every case; a zero pointer after the call sets pCopy to null, dropping any wrapper
      // passed in.
      if (cPtr_of_pCopy == IntPtr.Zero) {
        pCopy = null;
      }
      // Only a nonzero pointer that differs from the old one gets a new wrapper; an unchanged
      // pointer leaves the caller's object. With a transaction, an owning wrapper goes to it and
      // pCopy gets a non-owning one because mt1 == null is false; without one, pCopy owns.
      // Example: pCopy null, old pointer 0, native returns P; P is nonzero and differs, so pCopy
      // wraps P.
      if (cPtr_of_pCopy != IntPtr.Zero && cPtr_of_pCopy != pCopyOldPtr_of_pCopy) {
        Teigha.Core.MemoryTransaction mt1=Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt1!=null)
          mt1.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr_of_pCopy, true));
        pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr_of_pCopy, (mt1 == null));
      }
    }
  }

  /// <summary>
  /// Passed through as a double; ascent and descent use separate native entry points.
  /// </summary>
  public double ascent() {
    double ret = TD_DbPINVOKE.OdDbMText_ascent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double descent() {
    double ret = TD_DbPINVOKE.OdDbMText_descent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes to native code as given; showBorders below reads it back through its own entry
  /// point.
  /// </summary>
  public void setShowBorders(bool bEnable) {
    TD_DbPINVOKE.OdDbMText_setShowBorders(swigCPtr, bEnable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool showBorders() {
    bool ret = TD_DbPINVOKE.OdDbMText_showBorders(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads through a different native entry point than contents; the string is returned as
  /// marshalled.
  /// </summary>
  public string text() {
    string ret = TD_DbPINVOKE.OdDbMText_text(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string contentsRTF() {
    string ret = TD_DbPINVOKE.OdDbMText_contentsRTF(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than an instance, so a class name can be read for a
  /// pointer before any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbMText_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

//<GENERATED>
    public void vb_gripStatus(Teigha.Core.GripStat status){
      // Forwards to gripStatus, which is not declared in this class; each vb_ member below adds
      // nothing beyond its forwarding call.
      gripStatus(status);
    }
    public Visibility vb_visibility(){
      // visibility, material, linetype, lineWeight, collisionType and drawableType are not
      // declared in this class, so these vb_ members reach whatever the base chain provides.
      return visibility();
    }
    public FlowDirection vb_flowDirection(){
      // Returns the same value as flowDirection, including any unnamed value from its unchecked
      // cast.
      return flowDirection();
    }
    public double vb_height(){
      // Forwards to height, not textHeight.
      return height();
    }
    public Teigha.Core.OdGeVector3d vb_direction(){
      return direction();
    }
    public double vb_rotation(){
      return rotation();
    }
    public Teigha.Core.OdGePoint3d vb_location(){
      return location();
    }
    public string vb_material(){
      return material();
    }
    public virtual CollisionType vb_collisionType(){
      // Declared virtual, so a subclass can change what vb_collisionType returns without touching
      // collisionType; vb_drawableType below is virtual in the same way.
      return collisionType();
    }
    public Teigha.Core.LineSpacingStyle vb_lineSpacingStyle(){
      return lineSpacingStyle();
    }
    public string vb_linetype(){
      return linetype();
    }
    public Teigha.Core.LineWeight vb_lineWeight(){
      return lineWeight();
    }
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType(){
      // Forwards to drawableType, which is not declared in this class.
      return drawableType();
    }
//</GENERATED>
        
  }

}
