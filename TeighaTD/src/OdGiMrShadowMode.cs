namespace Teigha.TD {

/// <summary>
/// Native enumeration, passed to and from the native side as its integer value.
/// </summary>
public enum OdGiMrShadowMode {
  kNone = 0
}
}
