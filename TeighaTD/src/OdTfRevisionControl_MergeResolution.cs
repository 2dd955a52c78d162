/*
 * Resolution codes match MergeFlags bits, e.g. kMergeTheirsFull 0x06 = Theirs 0x02 | Full 0x04.
 */
namespace Teigha.TD {
public enum OdTfRevisionControl_MergeResolution {
    kMergeRevertFull = 0x04,
    kMergeMineConflict = 0x01,
    kMergeMineFull = 0x05,
    kMergeTheirsConflict = 0x02,
    kMergeTheirsFull = 0x06,
    kMergePostpone = 0x05,
    kMergeNoResolution = 0x0
}

}
