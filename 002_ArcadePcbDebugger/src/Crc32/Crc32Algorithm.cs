namespace Crc32
{
  /// <summary>
  /// CRC-32 hash algorithm used by the debugger interfaces (computed by the Crc32.NET package, result big-endian).
  /// </summary>
  public class Crc32Algorithm : Force.Crc32.Crc32Algorithm { }
}
