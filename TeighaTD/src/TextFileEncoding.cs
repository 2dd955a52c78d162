/*
 * Unicode encodings group by tens: 11 for UTF-8, 21 to 23 for UTF-16 with its endian forms, and 31
 * to 33 for UTF-32.
 */
namespace Teigha.TD {
public enum TextFileEncoding
{
  kTextFileEncodingDefault = 0,
  kTextFileEncodingANSI = 1,
  kTextFileEncodingUTF8 = 11,
  kTextFileEncodingUTF16 = 21,
  kTextFileEncodingUTF16LE = 22,
  kTextFileEncodingUTF16BE = 23,
  kTextFileEncodingUTF32 = 31,
  kTextFileEncodingUTF32LE = 32,
  kTextFileEncodingUTF32BE = 33
}

}
