/*
 * Options for merging cell styles. None is 0, and each other option is a separate bit from 1 to 8,
 * so options can be combined.
 */
namespace Teigha.TD {

public enum MergeCellStyleOption {
  kMergeCellStyleNone = 0,
  kMergeCellStyleCopyDuplicates = 1,
  kMergeCellStyleOverwriteDuplicates = 2,
  kMergeCellStyleConvertDuplicatesToOverrides = 4,
  kMergeCellStyleIgnoreNewStyles = 8
}
}
