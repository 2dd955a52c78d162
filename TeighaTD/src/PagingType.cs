/*
 * Paging flag bits 1, 2 and 4, which can be combined with OR.
 */
namespace Teigha.TD {

[System.Flags]
public enum PagingType {
  kUnload = 1,
  kPage = 2,
  kDoNotEnqueuePagingOnClose = 4
}
}
