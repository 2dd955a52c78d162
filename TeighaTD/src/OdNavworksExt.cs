/*
 * Two subclasses, of OdDbNavisworksDefinition and OdDbNavisworksReference, whose constructors only
 * pass the pointer and ownership flag to their bases.
 */
namespace Teigha.TD
{
using System;

public class AcDbNavisworksModelDef_Internal : OdDbNavisworksDefinition {
  public AcDbNavisworksModelDef_Internal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

public class AcDbNavisworksModel_Internal : OdDbNavisworksReference {
  public AcDbNavisworksModel_Internal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}
}
