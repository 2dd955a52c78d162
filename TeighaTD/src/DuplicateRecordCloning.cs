/*
 * Handling of duplicate records when cloning; kDrcMax shares the value 5 with kDrcUnmangleName.
 */
namespace Teigha.TD {

public enum DuplicateRecordCloning {
  kDrcNotApplicable = 0,
  kDrcIgnore = 1,
  kDrcReplace = 2,
  kDrcXrefMangleName = 3,
  kDrcMangleName = 4,
  kDrcUnmangleName = 5,
  kDrcMax = 5
}
}
