/*
 * Checks the barcode helpers against fixed expected values: modulus check digits, Code 39 and Code
 * 93 check characters, EAN-13 family prefixes and ISMN formatting, bar layout bounds and licence
 * rejection.
 */
using System;
using Neodynamic.WP.Barcode;
using Xunit;

namespace Barcode.Tests
{
    public class BarcodeTests
    {
        [Fact]
        public void J2_Modulus10GivesTheGs1CheckDigit()
        {
            // Weighting the digits 3,1,3,1… from the right sums to 89, so the GS1 check digit is
            // 10 − 9 = 1.
            Assert.Equal(1, BarcodeUtils.GetModulus10Checksum("400638133393"));
        }

        [Fact]
        public void J2_NonNumericInputIsRefused()
        {
            Assert.Throws<ArgumentException>(() => BarcodeUtils.GetModulus10Checksum("12a"));
        }

        /// <summary>
        /// Upper-case CODE39 sums to 12+24+13+14+3+9 = 75, and 75 mod 43 = 32 is W; lower case
        /// yields O, so it is not read as upper case.
        /// </summary>
        [Theory]
        [InlineData("CODE39", "W")]
        [InlineData("code39", "O")]
        public void J3_Code39CheckCharacter(string text, string check)
        {
            Assert.Equal(check, BarcodeUtils.GetCode39Checksum(text));
        }

        /// <summary>
        /// TEST93 gives C = 464 mod 47 = 41, which is '+', then K = 617 mod 47 = 6.
        /// </summary>
        [Theory]
        [InlineData("TEST93", "+6")]
        [InlineData("a", "8P")]
        public void J4_Code93CheckCharacters(string text, string check)
        {
            Assert.Equal(check, BarcodeUtils.GetCode93Checksum(text));
        }

        [Fact]
        public void Ean13FamilyPrefixesAndIsmnData()
        {
            Assert.True(BarcodeSettings.IsJanPrefix("4901234567894"));
            Assert.True(BarcodeSettings.IsEan99Prefix("9912345678909"));
            Assert.Equal("979023067118", BarcodeSettings.FormatIsmn("M-2306-7118-7"));
        }

        [Fact]
        public void Layout_SizeOfBarsAwayFromTheOrigin()
        {
            BarLayout layout = new BarLayout();
            layout.GetBars().Add(new BarBounds(10, 5, 2, 30));
            layout.GetBars().Add(new BarBounds(20, 5, 4, 30));
            BarSize size = layout.GetBounds();
            // 14 is 24 − 10, the span from the first bar's left edge to the second bar's right
            // edge, not measured from zero.
            Assert.Equal(14, size.Width);
            Assert.Equal(30, size.Height);
        }

        [Theory]
        [InlineData(null, "0102")]
        [InlineData("Owner", " ")]
        [InlineData("Owner", "0102030405060708")]
        public void Licence_EveryKeyIsRejected(string owner, string code)
        {
            Assert.True(LicenseValidator.IsLicenseRejected(owner, code, LicenseValidator.KeyPart1, LicenseValidator.KeyPart2, LicenseValidator.KeyPart3));
            Assert.True(LicenseValidator.IsLicenseRejected(owner, code, LicenseValidator.KeyPart4, LicenseValidator.KeyPart5, LicenseValidator.KeyPart6));
        }
    }
}
