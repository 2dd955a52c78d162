/*
 * Two layer types, kLayerSystemLights as 0 and kLayerConstraints as 1.
 */
namespace Teigha.TD {

public enum LayerAdskType {
  kLayerSystemLights = 0,
  kLayerConstraints = 1
}
}
