using System;
using System.Security.Cryptography;
using System.Text;

namespace Weldetra.Framework.Common.Encryption
{
  public class Hashing
  {

    /// <summary>
    /// The CreateSalt method creates a salt to be used in encrypting strings.
    /// </summary>
    /// <param name="p_length">The length of the salt to create.</param>
    /// <returns>A string representing a newly created salt.</returns>
    public static string CreateSalt(int p_length)
    {
      // Random bytes are Base64-encoded below, which is why the string can come out longer than
      // p_length.
      byte[] salt = new byte[p_length - 1];
      string returnSalt;

      using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
      {
        rng.GetBytes(salt);
      }

      returnSalt = Convert.ToBase64String(salt);

      //Ensure the string isn't too big.
      if (returnSalt.Length > p_length)
      {
        // Base64 yields 4 characters per 3 bytes, rounded up. For p_length 16, 15 bytes encode to
        // 20 characters, which are cut to 16.
        returnSalt = returnSalt.Substring(0, p_length);
      }

      return returnSalt;

    }

    /// <summary>
    /// The CalculateHash method combines the specified salt and string and generates an SHA1 hash.
    /// </summary>
    /// <param name="p_salt">The salt to combine with the string.</param>
    /// <param name="p_string">The string to calculate hash for.</param>
    /// <returns>A string representing the calculated hash.</returns>
    public static string CalculateHash(string p_salt, string p_string)
    {
      SHA1CryptoServiceProvider crypto = new SHA1CryptoServiceProvider();
      byte[] inputByteArray;
      byte[] outputByteArray;

      // The salt is prepended with no separator, so the hash depends only on the joined text. A
      // stored hash can be reproduced only with the same salt and string, in the same UTF-8
      // encoding.
      inputByteArray = Encoding.UTF8.GetBytes(p_salt + p_string);

      outputByteArray = crypto.ComputeHash(inputByteArray);

      // SHA-1 produces 20 bytes, which encode to 28 Base64 characters.
      return Convert.ToBase64String(outputByteArray);

    }

        /// <summary>
        /// The CalculateSHA256Hash method combines the specified salt and string and generates an SHA256 hash.
        /// </summary>
        /// <param name="p_salt">The salt to combine with the string.</param>
        /// <param name="p_string">The string to calculate hash for.</param>
        /// <returns>A string representing the calculated hash.</returns>
        public static string CalculateSHA256Hash(string p_salt, string p_string)
        {
            SHA256CryptoServiceProvider crypto = new SHA256CryptoServiceProvider();
            byte[] inputByteArray;
            byte[] outputByteArray;

            inputByteArray = Encoding.UTF8.GetBytes(p_salt + p_string);

            outputByteArray = crypto.ComputeHash(inputByteArray);

            // SHA-256 produces 32 bytes, which encode to 44 Base64 characters.
            return Convert.ToBase64String(outputByteArray);
        }

        /// <summary>
        /// The CalculateSHA512Hash method combines the specified salt and string and generates an SHA512 hash.
        /// </summary>
        /// <param name="p_salt">The salt to combine with the string.</param>
        /// <param name="p_string">The string to calculate hash for.</param>
        /// <returns>A string representing the calculated hash.</returns>
        public static string CalculateSHA512Hash(string p_salt, string p_string)
        {
            SHA512CryptoServiceProvider crypto = new SHA512CryptoServiceProvider();
            byte[] inputByteArray;
            byte[] outputByteArray;

            inputByteArray = Encoding.UTF8.GetBytes(p_salt + p_string);

            outputByteArray = crypto.ComputeHash(inputByteArray);

            // SHA-512 produces 64 bytes, which encode to 88 Base64 characters.
            return Convert.ToBase64String(outputByteArray);
        }


        /// <summary>
        /// The CalculateMD5Hash method combines the specified salt and string and generates an MD5 hash.
        /// </summary>
        /// <param name="p_salt">The salt to combine with the string.</param>
        /// <param name="p_string">The string to calculate hash for.</param>
        /// <returns>A string representing the calculated hash.</returns>
        public static string CalculateMD5Hash(string p_salt, string p_string)
        {
            MD5CryptoServiceProvider crypto = new MD5CryptoServiceProvider();
            byte[] inputByteArray;
            byte[] outputByteArray;

            inputByteArray = Encoding.UTF8.GetBytes(p_salt + p_string);

            outputByteArray = crypto.ComputeHash(inputByteArray);

            // MD5 produces 16 bytes, which encode to 24 Base64 characters.
            return Convert.ToBase64String(outputByteArray);

        }

  }
}
