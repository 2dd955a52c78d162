/*
 * Contexts for getting a data link source, from unknown at 0 through other at 4.
 */
namespace Teigha.TD {

public enum DataLinkGetSourceContext {
  kDataLinkGetSourceContextUnknown = 0,
  kDataLinkGetSourceContextEtransmit = 1,
  kDataLinkGetSourceContextXrefManager = 2,
  kDataLinkGetSourceContextFileWatcher = 3,
  kDataLinkGetSourceContextOther = 4
}
}
