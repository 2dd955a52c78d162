/*
 * Adds no members; its constructor only passes the pointer and ownership flag to
 * OdDbBlockLookUpParameter.
 */
namespace Teigha.TD
{
using System;

public class AcDbBlockLookupParameter_Internal : OdDbBlockLookUpParameter {
  public AcDbBlockLookupParameter_Internal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}
}
