/*
 * Members number from 0, so a default TileMethod is kTmDefault.
 */
namespace Teigha.TD {
public enum TileMethod
{
  kTmDefault,
  kTmTile,
  kTmCrop,
  kTmClamp
}

}
