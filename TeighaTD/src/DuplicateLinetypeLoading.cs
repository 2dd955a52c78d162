/*
 * How duplicate linetypes load: not applicable, ignore or replace, 0 to 2.
 */
namespace Teigha.TD {

public enum DuplicateLinetypeLoading {
  kDltNotApplicable = 0,
  kDltIgnore = 1,
  kDltReplace = 2
}
}
