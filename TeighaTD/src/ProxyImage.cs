/*
 * Three proxy display modes: hidden (0), shown (1), or bounding box (2).
 */
namespace Teigha.TD {
public enum ProxyImage {
    kProxyNotShow = 0,
    kProxyShow = 1,
    kProxyBoundingBox = 2
}

}
