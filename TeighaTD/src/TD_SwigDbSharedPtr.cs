/*
 * Moves hatch gradient data and byte buffers across the native boundary. HatchGradientColors pairs
 * gradient values with colors and packs the native pointers of both arrays into one unmanaged
 * block. Helpers copies a count-prefixed native byte block into a managed array and then frees
 * that block.
 */
namespace Teigha.TD {

public class HatchGradientColors {
    private Teigha.Core.OdGeDoubleArray gradientValues;
    private OdCmColorArray colors;

    public HatchGradientColors(Teigha.Core.OdGeDoubleArray gradientValues, OdCmColorArray ca) {
        this.gradientValues = gradientValues;
        colors = ca;
        // The counts must match so that each gradient value has exactly one color; neither array
        // may be null, because Count is read on both.
        if (this.gradientValues.Count != colors.Count)
        {
            throw new System.Exception("gradientValues.Count != colors.Count");
        }
    }

    public Teigha.Core.OdGeDoubleArray GradientValues { get { return gradientValues; } }

    public OdCmColorArray Colors { get { return colors; } }
    public System.IntPtr Marshal() {
        System.IntPtr clrArrRef = OdCmColorArray.getCPtr(Colors).Handle;
        System.IntPtr doubleArrRef = Teigha.Core.OdGeDoubleArray.getCPtr(GradientValues).Handle;

        // The block has two pointer-sized slots, so on 64-bit it is 16 bytes with colors at offset
        // 0 and values at offset 8. It holds raw addresses only, keeps neither array alive, and
        // belongs to the caller to release with FreeCoTaskMem.
        System.IntPtr mem = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(2 * System.IntPtr.Size);
        if (System.IntPtr.Size == 4) {
            System.Runtime.InteropServices.Marshal.WriteInt32(mem, 0, clrArrRef.ToInt32());
            System.Runtime.InteropServices.Marshal.WriteInt32(mem, System.IntPtr.Size, doubleArrRef.ToInt32());
        }
        else {
            System.Runtime.InteropServices.Marshal.WriteInt64(mem, 0, clrArrRef.ToInt64());
            System.Runtime.InteropServices.Marshal.WriteInt64(mem, System.IntPtr.Size, doubleArrRef.ToInt64());
        }
        return mem;
    }
}

public class Helpers : Teigha.Core.Helpers {

  public static byte[] UnmarshalByteArray(System.IntPtr data) {
    if (data == System.IntPtr.Zero)
      return null;

    // The block starts with a native-order int count followed by that many bytes; for a count of
    // 3, bytes are read at offsets 4, 5 and 6.
    int count = System.Runtime.InteropServices.Marshal.ReadInt32(data);
    byte[] result = new byte[count];
    int i = 4;
    for (int c = 0; c < count; c++)
      result[c] = System.Runtime.InteropServices.Marshal.ReadByte(data, i++);
    // Freed here, so the block must come from CoTaskMem allocation and must not be used again
    // after this call.
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(data);
    return result;
  }
}
}
