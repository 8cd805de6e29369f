/*
 * Checks that the compression and encryption helpers give back what went in and that the hash
 * helpers give fixed output for fixed input. Compressed strings, a dictionary that stores its
 * values compressed, 3DES strings and byte arrays, and string encryption are all round-tripped.
 * Each hash is compared with a stored Base64 value.
 */
using System.Linq;
using System.Text;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.Encryption;
using Weldetra.Framework.Common.Lookup;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class CompressionAndCryptoTests
    {
        [Fact]
        public void CompressionRoundTrips()
        {
            // Fifty copies of one phrase are highly repetitive, so the packed form must be shorter
            // than the text.
            string text = string.Concat(Enumerable.Repeat("ROM 0x1000 OK; ", 50));
            string packed = BaseCompression.CompressToString(text);
            Assert.True(packed.Length < text.Length);
            Assert.Equal(text, BaseCompression.DecompressToString(packed));

            var dictionary = new BaseCompressedDictionary<string, GenericLookupItem>();
            dictionary.Add("a", new GenericLookupItem(1, text));
            dictionary.Add("b", new GenericLookupItem(2, "Qix"));
            Assert.Equal(text, dictionary["a"].ItemText);
            // The ratio must be positive, and the items are sorted before comparison because their
            // order is not asserted.
            Assert.True(dictionary.CompressionRatio > 0);
            Assert.Equal(new[] { 1, 2 }, dictionary.Items.Select(i => i.ItemID).OrderBy(i => i));
        }

        [Fact]
        public void EncryptionRoundTripsAndHashesAreStable()
        {
            var encryptor = new BaseEncryptor("key-1");
            string secret = encryptor.Encrypt3DESString("Donkey Kong");
            Assert.NotEqual("Donkey Kong", secret);
            Assert.Equal("Donkey Kong", encryptor.Decrypt3DESString(secret));
            // A different key must not decrypt to the plain text.
            Assert.NotEqual("Donkey Kong", new BaseEncryptor("key-2").Decrypt3DESString(secret));
            byte[] data = Encoding.ASCII.GetBytes("0123456789");
            Assert.Equal(data, encryptor.Decrypt3DESArray(encryptor.Encrypt3DESArray(data)));

            var strings = new BaseStringEncryption("key-1");
            Assert.Equal("Galaga", strings.DecryptData(strings.EncryptData("Galaga")));

            Assert.Equal(12, Hashing.CreateSalt(12).Length);
            // Each hash helper takes two strings, and the input is split between them differently
            // per call.
            Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", Hashing.CalculateSHA256Hash("a", "bc"));
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Hashing.CalculateHash("", "abc"));
            Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", Hashing.CalculateMD5Hash("ab", "c"));
            // Only the length is checked: 88 characters is the Base64 form of a 64-byte SHA-512
            // digest.
            Assert.Equal(88, Hashing.CalculateSHA512Hash("s", "x").Length);
        }
    }
}
