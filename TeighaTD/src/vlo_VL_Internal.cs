/*
 * Subclass of OdVLObject whose constructor only passes the pointer and ownership flag.
 */
namespace Teigha.TD
{
using System;

public class vlo_VL_Internal : OdVLObject {
  public vlo_VL_Internal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}
}
