/*
 * Data link option bits; none is 0 and each of the four options is a separate power of two.
 */
namespace Teigha.TD {

[System.Flags]
public enum DataLinkOption {
  kDataLinkOptionNone = 0,
  kDataLinkOptionAnonymous = 1,
  kDataLinkOptionPersistCache = 2,
  kDataLinkOptionDisableInLongTransaction = 4,
  kDataLinkHasCustomData = 8
}
}
