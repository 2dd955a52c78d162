/*
 * Xref subcommands, from attach at 0 through xbind at 8.
 */
namespace Teigha.TD {

public enum OdXrefSubCommand {
  kXrefAttach = 0,
  kXrefBind = 1,
  kXrefDetach = 2,
  kXrefOverlay = 3,
  kXrefPath = 4,
  kXrefReload = 5,
  kXrefResolve = 6,
  kXrefUnload = 7,
  kXrefXBind = 8
}
}
