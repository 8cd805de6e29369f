/*
 * Runs the shared text utilities through three independent xUnit facts: formatting and string
 * extensions, parsing of words, file names, enums and street addresses, and value validation. Each
 * fact builds its own inputs, so none depends on another's state or run order.
 */
using System;
using System.Linq;
using Weldetra.Framework.Common;
using Weldetra.Framework.Common.ExtensionMethods;
using Weldetra.Framework.Common.Formatting;
using Weldetra.Framework.Common.Parsing;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class TextTests
    {
        [Fact]
        public void FormatterAndExtensionsFormatText()
        {
            // The collection grows between assertions, so each ProperCase call sees only the
            // corrections added above it.
            var corrections = new AutoCorrectionCollection();
            corrections.Add(new AutoCorrection("Mcdonald", "McDonald"));
            // Without corrections, ProperCase only capitalizes each word's first letter, so
            // Mcdonald stays as it is.
            Assert.Equal("Old Mcdonald Had A Rom", Formatter.ProperCase("OLD MCDONALD had a ROM"));
            Assert.Equal("Old McDonald Had A Rom", Formatter.ProperCase("OLD MCDONALD had a ROM", corrections));
            // A correction built from a pattern alone removes the match, so a trailing Jr and the
            // whitespace before it are dropped.
            corrections.Add(new AutoCorrection(@"\s+Jr$"));
            Assert.Equal("Old McDonald", Formatter.ProperCase("OLD MCDONALD JR", corrections));
            // These two entries contain regex metacharacters, and the next assertion checks that
            // ARI is left unchanged by them.
            corrections.Add(new AutoCorrection("A.I", "AI"));
            corrections.Add(new AutoCorrection("C++", "C Plus Plus"));
            Assert.Equal("Ari Game", Formatter.ProperCase("ARI GAME", corrections));

            // The leading 1 is dropped, and the remaining ten digits are grouped into
            // parenthesized area code, exchange and line.
            Assert.Equal("(800)555-1234", "1-800-555-1234".Formatted(StringExtensionMethods.FormatTypes.PhoneNumber));
            Assert.Equal("12345-6789", "123456789".Formatted(StringExtensionMethods.FormatTypes.ZipCode));
            // Only the last four digits are kept and the rest are masked, whatever the spacing of
            // the input.
            Assert.Equal("xxxx-xxxx-xxxx-1111", "4111 1111 1111 1111".Formatted(StringExtensionMethods.FormatTypes.SafeCreditCardNumber));
            // Street words are abbreviated and the whole address is upper-cased.
            Assert.Equal("123 N MAIN ST APT 4", "123 north Main Street apt 4".Formatted(StringExtensionMethods.FormatTypes.Address));
            Assert.Equal("product_update_id", Formatter.GetUnderscoredString("ProductUpdateID"));
            // The trailing ID is removed, and words are split where the letter case changes.
            Assert.Equal("Product Update", Formatter.FormatColumnName("ProductUpdateID", false));
            Assert.Equal("GameName", Formatter.FixName("GAME_NAME"));
            // The elapsed string shows hundredths, so 500 ms appears as .50.
            Assert.Equal("00:01:02.50", Formatter.GetElapsedString(new TimeSpan(0, 0, 1, 2, 500)));
            Assert.Equal("ROM", "ArcadeROM".Right(3));
            Assert.Equal("romBank", "RomBank".CamelCased());
            Assert.Equal("123", "a1b2c3".CleanString("0123456789"));
            Assert.True(Formatter.ConvertStringToBoolean("yes"));
            // Only the length is asserted, because the content is random.
            Assert.Equal(10, Formatter.GenerateRandomString("A", "Z", 10).Length);
        }

        [Fact]
        public void ParsersSplitWordsFilesEnumsAndAddresses()
        {
            Assert.Equal("Kong", Parser.GetWord("Donkey Kong, 1981", 2));
            Assert.Equal("game", Parser.GetFilenameOnly(@"C:\roms\game.zip", false));
            // The test expects seven entries, and Monday's ItemID of 1 matches its DayOfWeek
            // value.
            var lookups = Parser.EnumToGenericLookupCollection(DayOfWeek.Monday, true);
            Assert.Equal(7, lookups.Count);
            Assert.Equal(1, lookups.FindItem("ItemText", "Monday").ItemID);

            // Suite is normalized to STE, and the letter after the hyphen becomes the number
            // suffix.
            AddressInfo address = new AddressParser().ParseAddress("1600-B Pennsylvania Ave. NW Suite 12");
            Assert.Equal(1600, address.Number);
            Assert.Equal("B", address.NumberSuffix);
            Assert.Equal("PENNSYLVANIA", address.StreetName);
            Assert.Equal("AVE", address.Suffix);
            Assert.Equal("NW", address.PostDirection);
            Assert.Equal("STE", address.UnitType);
            Assert.Equal("12", address.Unit);
            Assert.Equal("BROADWAY", new AddressParser().ParseAddress("123-B Broadway St").StreetName);
        }

        [Fact]
        public void ValidationChecksValues()
        {
            Assert.True(Validation.IsEmailAddressValid("joe@example.com"));
            Assert.False(Validation.IsEmailAddressValid("joe@"));
            Assert.True(Validation.IsZipCodeValid("12345-6789"));
            Assert.True(Validation.IsUrlValid("https://example.com/x"));
            Assert.True(Validation.IsCreditCardNumberValid("4111111111111111"));
            Assert.False(Validation.IsCreditCardNumberValid("4111111111111112"));
            Assert.Equal("Visa", Validation.GetCreditCardName("4111111111111111"));
            // Ranges that share only the endpoint 5 count as overlapping.
            Assert.True(Validation.DoRangesOverlap(1, 5, 5, 9));
            Assert.False(Validation.DoDateRangesOverlap(new DateTime(2020, 1, 1), new DateTime(2020, 1, 2), new DateTime(2020, 1, 3), new DateTime(2020, 1, 4)));
            Assert.True(Validation.IsNumeric("-12.5"));
            Assert.False(Validation.IsNumeric("12a"));
            Assert.True(Validation.IsDate("2020-02-29"));
            // Both return 1-based positions: the first c is at 3 and the last at 6.
            Assert.Equal(3, Validation.InStr("abcabc", "c"));
            Assert.Equal(6, Validation.InStrRev("abcabc", "c"));
        }
    }
}
