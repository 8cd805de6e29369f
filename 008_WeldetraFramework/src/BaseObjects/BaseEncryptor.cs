using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Weldetra.Framework.BaseObjects
{
	/// <summary>
	/// Provides functions to obfuscate or encrypt strings or objects.
	/// This functionality is not intended to keep a hacker from viewing your data,
	/// however, it will keep the casual observer from viewing it.
	/// </summary>
	public class BaseEncryptor
	{
		private string m_key = "";


		/// <summary>
		/// New Encryptor with random generated key
		/// </summary>
		/// <remarks>Only use for one time decryptions, as the key is random.</remarks>
		public BaseEncryptor()
		{
			// The key is random per instance, so data encrypted by this instance can only be
			// decrypted by this same instance.
			m_key = Guid.NewGuid().ToString();
		}


		/// <summary>
		/// New Encryptor with constant key
		/// </summary>
		/// <param name="p_key">Key to use for encryption</param>
		public BaseEncryptor(string p_key)
		{
			m_key = p_key;
		}


		/// <summary>
		/// Decrypts an encrypted string using the Triple Des algorithm
		/// </summary>
		/// <param name="p_encryptedText"></param>
		/// <returns></returns>
		public string Decrypt3DESString(string p_encryptedText)
		{
			byte[] buf;
			MemoryStream ms;
			CryptoStream cs;
			string result;
			TripleDESCryptoServiceProvider crypt = new TripleDESCryptoServiceProvider();
			// The key is the SHA-1 hash of the UTF-16 key text, sized to KeySize. For example,
			// KeySize 192 needs 24 bytes, so the 20-byte hash is padded with 4 zero bytes.
			crypt.Key = TruncateHash(m_key, crypt.KeySize / 8);
			// The IV is derived the same way on every call, so encrypt and decrypt agree without
			// storing it. BlockSize 64 gives 8 bytes.
			crypt.IV = TruncateHash("", (crypt.BlockSize / 8));
			try
			{

				buf = Convert.FromBase64String(p_encryptedText);
				ms = new MemoryStream();
				cs = new CryptoStream(ms, crypt.CreateDecryptor(), CryptoStreamMode.Write);
				cs.Write(buf, 0, buf.Length);
				cs.FlushFinalBlock();
				// Decoded as UTF-16 to match the encoding used by Encrypt3DESString.
				result = UnicodeEncoding.Unicode.GetString(ms.ToArray());
			}
			// Incase that this is just an unencrypted string
			// we return the name as it was given to this function
			// therefore the worse that can happen is that the task
			// must be done manually.
			catch
			{
				// Any failure, such as bad Base64, a wrong key or bad padding, returns the input
				// unchanged rather than throwing.
				result = p_encryptedText;
			}
			return result;
		}


		/// <summary>
		/// Un-encrypt an encrypted byte() using Triple Des
		/// </summary>
		/// <param name="p_encryptedArray"></param>
		/// <returns></returns>
		public byte[] Decrypt3DESArray(byte[] p_encryptedArray)
		{
			byte[] buf;
			MemoryStream ms;
			CryptoStream cs;
			byte[] result;
			TripleDESCryptoServiceProvider crypt = new TripleDESCryptoServiceProvider();
			crypt.Key = TruncateHash(m_key, crypt.KeySize / 8);
			crypt.IV = TruncateHash("", (crypt.BlockSize / 8));
			try
			{

				buf = p_encryptedArray;
				ms = new MemoryStream();
				cs = new CryptoStream(ms, crypt.CreateDecryptor(), CryptoStreamMode.Write);
				cs.Write(buf, 0, buf.Length);
				cs.FlushFinalBlock();
				result = ms.ToArray();
			}
			// Incase that this is just an unencrypted array
			// we return it as it was given to this function
			// therefore the worse that can happen is that the task
			// must be done manually.
			catch
			{
				// On failure the original array is returned, not a copy.
				result = p_encryptedArray;
			}
			return result;

		}


		/// <summary>
		/// Encrypts a string using the Triple DES algorithm
		/// </summary>
		/// <param name="p_plainText"></param>
		/// <returns></returns>
		public string Encrypt3DESString(string p_plainText)
		{
			byte[] buf;
			MemoryStream ms;
			CryptoStream cs;
			string result;
			TripleDESCryptoServiceProvider crypt = new TripleDESCryptoServiceProvider();
			crypt.Key = TruncateHash(m_key, crypt.KeySize / 8);
			crypt.IV = TruncateHash("", (crypt.BlockSize / 8));
			try
			{
				// UTF-16 gives 2 bytes per character. For example "ab" is 4 bytes, padded to one
				// 8-byte block, which is 12 Base64 characters.
				buf = System.Text.UnicodeEncoding.Unicode.GetBytes(p_plainText);

				ms = new MemoryStream();
				cs = new CryptoStream(ms, crypt.CreateEncryptor(), CryptoStreamMode.Write);
				cs.Write(buf, 0, buf.Length);
				cs.FlushFinalBlock();
				result = Convert.ToBase64String(ms.ToArray());
			}
			catch
			{
				// On failure the plain text is returned as it was given.
				result = p_plainText;
			}
			return result;
		}

		/// <summary>
		/// Encrypt a byte() using Triple Des
		/// </summary>
		/// <param name="p_array"></param>
		/// <returns></returns>
		public byte[] Encrypt3DESArray(byte[] p_array)
		{
			byte[] buf;
			MemoryStream ms;
			CryptoStream cs;
			byte[] result;
			TripleDESCryptoServiceProvider crypt = new TripleDESCryptoServiceProvider();
			crypt.Key = TruncateHash(m_key, crypt.KeySize / 8);
			crypt.IV = TruncateHash("", (crypt.BlockSize / 8));
			try
			{
				buf = p_array;

				ms = new MemoryStream();
				cs = new CryptoStream(ms, crypt.CreateEncryptor(), CryptoStreamMode.Write);
				cs.Write(buf, 0, buf.Length);
				cs.FlushFinalBlock();
				result = ms.ToArray();
			}
			catch
			{
				result = p_array;
			}


			return result;
		}


		/// <summary>
		/// Truncates a key to the proper length for usage in 3DES
		/// </summary>
		/// <param name="p_key"></param>
		/// <param name="p_length"></param>
		/// <returns></returns>
		byte[] TruncateHash(string p_key, int p_length)
		{
			SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();

			// Hash the key.
			byte[] keyBytes = System.Text.UnicodeEncoding.Unicode.GetBytes(p_key);
			byte[] hash = sha1.ComputeHash(keyBytes);
			// Truncate or pad the hash.
			Array.Resize(ref hash, p_length);
			return hash;
		}


	}
}
