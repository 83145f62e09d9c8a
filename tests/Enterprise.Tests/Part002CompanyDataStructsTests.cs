/*
 * Checks the built-in country, currency and database-conversion lists by their counts, end entries
 * and a few code mappings. CountryList has 290 entries ending with Zimbabwe, and
 * DefaultCurrencyList has 170 running from ALL to ZMK. Among the conversion steps, none of the
 * forward list is a revert, while every entry in the revert list is one.
 */
using System.Linq;
using Focus.Company.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part002CompanyDataStructsTests
    {
        [Fact]
        public void CountryCurrencyAndConversionListsAreBuilt()
        {
            var countries = new CountryList();
            Assert.Equal(290, countries.Count);
            Assert.Equal("AFN", countries.First(c => c.Code == "AFG").CurrencyCode);
            Assert.Equal("Zimbabwe", countries[289].Name);
            Assert.Equal("Netherlands", countries.First(c => c.Code == "NLD").Name);
            Assert.Equal("Ethiopia", countries.First(c => c.Code == "ETH").Name);
            Assert.Equal("COP", countries.First(c => c.Code == "COL").CurrencyCode);
            // CLP is used by only one country, Chile's code CHL.
            Assert.Equal(new[] { "CHL" }, countries.Where(c => c.CurrencyCode == "CLP").Select(c => c.Code));
            // Cameroon and the Central African Republic both carry a currency code containing XAF.
            Assert.All(countries.Where(c => c.Code == "CMR" || c.Code == "CAF"), c => Assert.Contains("XAF", c.CurrencyCode));

            var currencies = new DefaultCurrencyList();
            Assert.Equal(170, currencies.Count);
            Assert.Equal("ALL", currencies[0].Code);
            Assert.Equal("ZMK", currencies[169].Code);

            var convert = new DbConversionMethods();
            Assert.Equal("DatabaseCompatabilityCheck", convert[0].MethodName);
            Assert.DoesNotContain(convert, s => s.IsRevert);
            Assert.All(new DbRevertMethods(), s => Assert.True(s.IsRevert));
        }
    }
}
