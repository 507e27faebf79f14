/*
 * Pins the parsing and percentage rules of Utils and RTUtils with fixed inputs and expected
 * outputs. Only the signed percentage test depends on culture; it sets German and restores the
 * previous culture in finally.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using OP.Util;
using Xunit;

namespace OP.Tests.Util
{
    /// <summary>
    /// The rules of the utilities (Util/) that loading and computing rest on.
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        public void PercentageOfACaseIsAFractionOrAPlainNumber()
        {
            // MainService: IsPercentageFractional and PercentageComputed of every case.
            Assert.True(Utils.IsFractional("8;2"));
            Assert.True(Utils.IsFractional(" 8 ; 2,5 "));
            Assert.False(Utils.IsFractional("25"));
            Assert.False(Utils.IsFractional("8;x"));

            // A fraction a;b yields b over a as a percent: 2 of 8 is 25 and 1 of 3 gives 33. A
            // comma decimal comes back with a point, and a zero first part or plain text yields an
            // empty string.
            Assert.Equal("25", Utils.GetPercentageComputed("8;2"));
            Assert.Equal("33", Utils.GetPercentageComputed("3;1"));
            Assert.Equal("12.5", Utils.GetPercentageComputed("12,5"));
            Assert.Equal(string.Empty, Utils.GetPercentageComputed("0;2"));
            Assert.Equal(string.Empty, Utils.GetPercentageComputed("abc"));
        }

        [Fact]
        public void DatesFromTheXmlAreYearMonthDay()
        {
            Assert.Equal(new DateTime(2016, 8, 24), Utils.FormatDateFromXML(new XElement("DIAGNOSEDATUM", "2016-08-24")));
            // Dates are read as year-month-day; an empty element gives DateTime.MinValue rather
            // than throwing.
            Assert.Equal(DateTime.MinValue, Utils.FormatDateFromXML(new XElement("DIAGNOSEDATUM", "")));
            // An impossible date is logged and read as no date.
            Assert.Equal(DateTime.MinValue, Utils.FormatDateFromXML(new XElement("DIAGNOSEDATUM", "2016-13-40")));
        }

        [Fact]
        public void EmptyNumbersOfTheXmlBecomeMinus999()
        {
            // Empty or null text maps to -999, while a number is parsed as it stands.
            Assert.Equal(-999, RTUtils.CInt32ErrIfStrEmptyToMinus999(""));
            Assert.Equal(-999, RTUtils.CInt32ErrIfStrEmptyToMinus999(null));
            Assert.Equal(7, RTUtils.CInt32ErrIfStrEmptyToMinus999("7"));
            Assert.True(Utils.isValueEmpty(Utils.EmptyInt));
        }

        [Fact]
        public void PercentWithSignIsSmallerOfGreaterOrTheDefault()
        {
            var culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                // Gives the second argument over the first, with two decimals and the German
                // comma: 1 of 3 is 33,33%, and a zero first argument returns the passed default.
                // Numeric strings work the same way: 2 of 4 is 50,00%.
                Assert.Equal("33,33%", Utils.ComputeProzentWithProzentZeichen(3, 1, "-"));
                Assert.Equal("-", Utils.ComputeProzentWithProzentZeichen(0, 1, "-"));
                Assert.Equal("50,00%", Utils.ComputeProzentWithProzentZeichen("4", "2", "-"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
