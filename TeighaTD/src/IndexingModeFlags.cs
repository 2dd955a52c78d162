/*
 * Indexing modes; kUseAll, 3, equals the two single modes 1 and 2 added together.
 */
namespace Teigha.TD {

public enum IndexingModeFlags {
  kNoIndexing = 0,
  kUpdateBlockIndexOnSave = 1,
  kUseBlockChangeIterator = 2,
  kUseAll = 3
}
}
