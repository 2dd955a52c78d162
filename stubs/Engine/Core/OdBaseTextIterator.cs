// Stands in for the native engine's Core wrapper type OdBaseTextIterator.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdBaseTextIterator : OdRxObject
  {
    public OdBaseTextIterator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }
}
