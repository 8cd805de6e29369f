using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Weldetra.Framework.BaseObjects
{
	#region Compression functions
	/// <summary>
	/// This static library provides compression and decompression
	/// capabilities to string and byte() data types.  Uses Deflate compress
	/// which is fast and quite small in output.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public static class BaseCompression
	{
		/// <summary>
		/// Compress a string of data with Deflate
		/// </summary>
		/// <param name="p_string">The string to compress</param>
		/// <returns>byte() of compressed data</returns>
		public static byte[] Compress(string p_string)
		{
			using (MemoryStream memStream = new MemoryStream())
			{
				byte[] data = null;
				// Encoded as UTF-8 so that DecompressToString, which also decodes UTF-8, returns
				// the same text. A null string throws here.
				data = System.Text.Encoding.UTF8.GetBytes(p_string);

				return Compress(data);
			}
		}


		/// <summary>
		/// Compress a byte() of data with Deflate
		/// </summary>
		/// <param name="p_data">byte() to compress</param>
		/// <returns>byte() with compressed data</returns>
		public static byte[] Compress(byte[] p_data)
		{
			byte[] comp = null;

			using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
			{
				// The DeflateStream must be disposed before ToArray, because disposing writes the
				// final compressed block. Reading memStream inside this block would give truncated
				// output.
				using (System.IO.Compression.DeflateStream defStream = new System.IO.Compression.DeflateStream(memStream, System.IO.Compression.CompressionMode.Compress))
				{
					defStream.Write(p_data, 0, p_data.Length);
				}
				// MemoryStream.ToArray still works after the stream has been closed by the
				// DeflateStream.
				comp = memStream.ToArray();
			}


			return comp;
		}

		/// <summary>
		/// Compress a string of data with Deflate
		/// </summary>
		/// <param name="p_string">The string to compress</param>
		/// <returns>String of compressed data</returns>
		public static string CompressToString(string p_string)
		{

			byte[] compData = null;
			compData = Compress(p_string);

			// Base64 lets the result travel as text at about 4/3 of the size, for example 30
			// compressed bytes become 40 characters.
			return Convert.ToBase64String(compData);

		}


		/// <summary>
		/// Compress a byte() of data with Deflate
		/// </summary>
		/// <param name="p_data">byte() to compress</param>
		/// <returns>String with compressed data</returns>
		public static string CompressToString(byte[] p_data)
		{

			byte[] compData = null;
			compData = Compress(p_data);

			return Convert.ToBase64String(compData);

		}


		/// <summary>
		/// Decompress a byte() with deflate data into a string
		/// </summary>
		/// <param name="p_data">byte() to Decompress.</param>
		/// <returns>A string of the decompressed data.</returns>
		public static string DecompressToString(byte[] p_data)
		{

			byte[] comp = null;

			comp = Decompress(p_data);

			// The bytes are read as UTF-8 text, matching Compress(string).
			return System.Text.Encoding.UTF8.GetString(comp, 0, comp.Length);
		}



		/// <summary>
		/// Decompress a byte() with deflate data into a byte()
		/// </summary>
		/// <param name="p_data">byte() to Decompress</param>
		/// <returns>The decompressed byte()</returns>
		public static byte[] Decompress(byte[] p_data)
		{


			byte[] comp = null;

			using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
			{
				using (System.IO.MemoryStream dMemStream = new System.IO.MemoryStream(p_data))
				{
					using (System.IO.Compression.DeflateStream decompStream = new System.IO.Compression.DeflateStream(dMemStream, System.IO.Compression.CompressionMode.Decompress))
					{
						// This is raw Deflate with no zlib or gzip header, so input must come from
						// Compress here. Other data throws InvalidDataException.
						decompStream.CopyTo(memStream);

					}
				}


				comp = memStream.ToArray();
			}


			return comp;


		}


		/// <summary>
		/// Decompress a base64 string with deflate data into a string
		/// </summary>
		/// <param name="p_string">String to decompress</param>
		/// <returns>The decompressed string</returns>
		public static string DecompressToString(string p_string)
		{

			byte[] compData = null;

			// Expects Base64 as produced by CompressToString. Text that is not Base64 throws
			// FormatException.
			compData = Convert.FromBase64String(p_string);
			return DecompressToString(compData);
		}

	}
	#endregion

}
