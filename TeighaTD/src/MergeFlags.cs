namespace Teigha.TD {
public enum MergeFlags {
    kMergeFlagBase = 0x00,
    kMergeFlagMine = 0x01,
    kMergeFlagTheirs = 0x02,
    kMergeFlagFull = 0x04,
    /// <summary>
    /// Masks: 0x03 keeps the side bits, 0x07 adds Full.
    /// </summary>
    kMergeMaskMineTheirs = 0x03,
    kMergeMaskResolution = 0x07    // = Mine | Theirs | Full = 0x01 | 0x02 | 0x04
}

}
