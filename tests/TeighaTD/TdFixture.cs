using System;
using Teigha.Core;
using Teigha.TD;

// Shared setup for the TeighaTD tests: a database made through the engine stand-in (behind the
// refused licence, as the program is after a successful start) and its model space.
static class Td
{
  public static OdDbBlockTableRecord ModelSpace(OdDbDatabase db)
  {
    var bt = OdDbBlockTable.cast(db.getBlockTableId().safeOpenObject());
    return OdDbBlockTableRecord.cast(bt.getAt("*Model_Space", OdDbObject.OpenMode.kForWrite));
  }

  public static T Open<T>(OdDbObjectId id) where T : OdDbObject => (T)id.safeOpenObject();
}
