/*
 * Uses xUnit to check Locale.IsoLocales: its count, code format and uniqueness, that repeated
 * enumeration yields the same objects, and sample code-to-name lookups.
 */
namespace SelneRex.Shell.Contracts.Configuration.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;

    public class LocaleTests
    {
        [Fact]
        public void EnumeratingListsEveryCountryOnceAsTheSameInstances()
        {
            var first = Locale.IsoLocales.ToList();
            var second = Locale.IsoLocales.ToList();

            Assert.Equal(249, first.Count);
            Assert.All(first, locale => Assert.Matches("^[A-Z]{2}$", locale.Code));
            Assert.Equal(first.Count, first.Select(locale => locale.Code).Distinct().Count());
            // Compares position by position by reference, so both passes must also keep the same
            // order.
            Assert.Equal(first, second, ReferenceEqualityComparer.Instance);
        }

        [Fact]
        public void StoredCodesResolveToTheirNames()
        {
            // Single throws when a code matches no entry or several, so a missing or duplicated
            // code fails here.
            string NameOf(string code) => Locale.IsoLocales.Single(locale => locale.Code == code).Name;

            Assert.Equal("Poland", NameOf("PL"));
            Assert.Equal("Cura\u00e7ao", NameOf("CW"));
        }
    }
}
