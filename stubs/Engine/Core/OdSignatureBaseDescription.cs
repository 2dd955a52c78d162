// Stands in for the native engine's Core wrapper type OdSignatureBaseDescription.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EngineStandIn;

namespace Teigha.Core
{
  public class OdSignatureBaseDescription : OdRxObject
  {
    public OdSignatureBaseDescription(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
  }
}
