using System;
using System.IO;
using Ionic.Zlib;

namespace Weldetra.Framework
{
	#region Zip functions
	/// <summary>
	/// Compresses and decompresses byte() data with zlib (DotNetZip's Ionic.Zlib).
	/// </summary>
	[CLSCompliant(true)]
	public static class Zip
	{
		/// <summary>
		/// Compress a byte() of data
		/// </summary>
		/// <param name="p_data">byte() to compress</param>
		/// <param name="p_compressionLevel">Level of compression to use</param>
		/// <returns>byte() with compressed data</returns>
		public static byte[] Compress(byte[] p_data, CompressionLevel p_compressionLevel)
		{
			using (MemoryStream memStream = new MemoryStream())
			{
				using (ZlibStream zipStream = new ZlibStream(memStream, CompressionMode.Compress, p_compressionLevel))
				{
					zipStream.Write(p_data, 0, p_data.Length);
				}
				// The ZlibStream must be disposed first so it writes its final block and checksum;
				// ToArray still works after that dispose has also closed memStream.
				return memStream.ToArray();
			}
		}

		/// <summary>
		/// Decompress a byte() of data made by Compress
		/// </summary>
		/// <param name="p_data">byte() of compressed data</param>
		/// <returns>byte() of decompressed data</returns>
		public static byte[] Decompress(byte[] p_data)
		{
			// Expects zlib framing, as Compress writes, not raw deflate or gzip.
			return ZlibStream.UncompressBuffer(p_data);
		}
	}
	#endregion
}
