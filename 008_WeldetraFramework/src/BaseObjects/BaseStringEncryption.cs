/*
 * Encrypts strings with Triple DES into Base64 text and decrypts them back, using a key derived
 * from a passphrase through SHA-1. The constructor sets the key and IV on one provider, which both
 * methods share. Text encrypted by one instance therefore decrypts only with an instance built
 * from the same passphrase.
 */
#region " Imports "
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseStringEncryption
    {
        private TripleDESCryptoServiceProvider m_3desProvider;

        #region " Constructor "
        public BaseStringEncryption(string p_key)
        {
            m_3desProvider = new TripleDESCryptoServiceProvider();
            // KeySize is in bits, so the default 192 gives 24 bytes, and the 20-byte SHA-1 digest
            // is zero-padded to that length.
            m_3desProvider.Key = TruncateHash(p_key, m_3desProvider.KeySize / 8);
            // BlockSize 64 gives an 8-byte IV, which is cut from the front of the digest.
            m_3desProvider.IV = TruncateHash("", m_3desProvider.BlockSize / 8);
        }
        #endregion

        #region " Methods "
        public string DecryptData(string p_encryptedText)
        {
            byte[] t_encryptedBytes;
            MemoryStream t_memoryStream;
            CryptoStream t_cryptoStream;
            string t_return;

            try
            {
                t_encryptedBytes = Convert.FromBase64String(p_encryptedText);
                t_memoryStream = new MemoryStream();
                t_cryptoStream = new CryptoStream(t_memoryStream, m_3desProvider.CreateDecryptor(), CryptoStreamMode.Write);
                t_cryptoStream.Write(t_encryptedBytes, 0, t_encryptedBytes.Length);
                t_cryptoStream.FlushFinalBlock();
                // Decrypted bytes are read as UTF-16 (Encoding.Unicode), matching the encoding
                // EncryptData writes.
                t_return = Encoding.Unicode.GetString(t_memoryStream.ToArray());
            }
            catch
            {
                // Any failure, such as input that is not Base64 or does not decrypt, returns the
                // input string unchanged.
                t_return = p_encryptedText;
            }

            return t_return;
        }

        public string EncryptData(string p_plainText)
        {
            byte[] t_plainBytes;
            MemoryStream t_memoryStream;
            CryptoStream t_cryptoStream;
            string t_return;

            try
            {
                t_plainBytes = Encoding.Unicode.GetBytes(p_plainText);
                t_memoryStream = new MemoryStream();
                t_cryptoStream = new CryptoStream(t_memoryStream, m_3desProvider.CreateEncryptor(), CryptoStreamMode.Write);
                t_cryptoStream.Write(t_plainBytes, 0, t_plainBytes.Length);
                t_cryptoStream.FlushFinalBlock();
                t_return = Convert.ToBase64String(t_memoryStream.ToArray());
            }
            catch
            {
                // On any failure the plain text itself is returned instead of Base64.
                t_return = p_plainText;
            }

            return t_return; ;
        }
        #endregion

        #region " Private Methods "
        private byte[] TruncateHash(string p_key, int p_length)
        {
            // Truncates the key to a certain length using the SHA1 system encryption service
            SHA1CryptoServiceProvider t_sha1 = new SHA1CryptoServiceProvider();
            byte[] t_keyBytes = System.Text.Encoding.Unicode.GetBytes(p_key);
            byte[] t_hash = t_sha1.ComputeHash(t_keyBytes);

            // Array.Resize cuts longer hashes and zero-pads shorter ones, so the result always has
            // exactly p_length bytes.
            Array.Resize<byte>(ref t_hash, p_length);

            return t_hash;
        }
        #endregion
    }
}
