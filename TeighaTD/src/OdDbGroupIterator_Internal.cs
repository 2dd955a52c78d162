/*
 * Exposes a native group iterator. Each call forwards this wrapper's native pointer to
 * TD_DbPINVOKE, so the iteration position lives only in the native object.
 */
namespace Teigha.TD {

public class OdDbGroupIterator_Internal : OdDbGroupIterator {
  public OdDbGroupIterator_Internal(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public override OdDbObject getObject(OpenMode openMode) {
      // The open mode is sent as its int value, so kNotOpen goes across as -1; the result is
      // wrapped with cMemoryOwn set to false.
      return new OdDbObject(TD_DbPINVOKE.OdDbGroupIterator_getObject(OdDbGroupIterator.getCPtr(this), (int)openMode), false);
  }

  public override OdDbObjectId objectId() {
      return new OdDbObjectId(TD_DbPINVOKE.OdDbGroupIterator_objectId(OdDbGroupIterator.getCPtr(this)), false);
  }

  public override bool done() {
     return TD_DbPINVOKE.OdDbGroupIterator_done(OdDbGroupIterator.getCPtr(this)); 
  }

  public override bool next() {
     return TD_DbPINVOKE.OdDbGroupIterator_next(OdDbGroupIterator.getCPtr(this)); 
  }

}
}
