/*
 * xUnit facts that pin the address assemblers' output: fields are joined by ", ", a postal code is
 * set off by two spaces, empty fields are dropped along with their separators, and lone state
 * codes become names.
 */
namespace LibAddress.Tests
{
    using Library;
    using Xunit;
    public class AddressTests
    {
        [Fact]
        public void MultilineJoinsStreetLines()
        {
            Assert.Equal("1 Main St, Apt 2", AddressMultiline.Assemble("1 Main St", "Apt 2"));
        }
        [Fact]
        public void FullAssemblesWholeAddressInBothForms()
        {
            Assert.Equal("1 Main St, Apt 2, Springfield, IL, USA  62701", AddressFull.Assemble("1 Main St", "Apt 2", "Springfield", "IL", "USA", "62701"));
            Assert.Equal("1 Main St, Springfield, IL", AddressFull.Assemble("1 Main St", "Springfield, IL"));
        }
        [Fact]
        public void LocaleAssembleAddsPostal()
        {
            Assert.Equal("Springfield, IL, USA  62701", AddressLocale.Assemble("Springfield", "IL", "USA", "62701"));
        }
        [Fact]
        public void GeneralJoinsCityWithStateElseCountry()
        {
            Assert.Equal("Springfield, IL", AddressLocale.General("Springfield", "IL", "USA"));
            // An empty state falls back to the country, so "Toronto" pairs with "Canada".
            Assert.Equal("Toronto, Canada", AddressLocale.General("Toronto", "", "Canada"));
        }
        [Fact]
        public void UnitedStatesJoinsCityStatePostal()
        {
            Assert.Equal("Springfield, IL  62701", AddressLocale.UnitedStates("Springfield", "IL", "62701"));
        }
        [Fact]
        public void InternationalJoinsCityCountryPostal()
        {
            Assert.Equal("Toronto, Canada  M5V 2T6", AddressLocale.International("Toronto", "Canada", "M5V 2T6"));
        }
        [Fact]
        public void LoneStateCodeComesOutAsName()
        {
            // A state code is replaced by its name only when it is the sole non-empty field, and
            // lowercase "il" still resolves.
            Assert.Equal("Illinois", AddressLocale.General("", "il", ""));
            Assert.Equal("Texas", AddressLocale.UnitedStates("", "TX", ""));
            Assert.Equal("District of Columbia", AddressLocale.Assemble("", "DC", "", ""));
        }
        [Fact]
        public void UnknownLoneStateCodeComesOutAsGiven()
        {
            // A code missing from the state table is kept verbatim rather than turned into an
            // empty string.
            Assert.Equal("ZZ", AddressLocale.Assemble("", "ZZ", "", ""));
        }
        [Fact]
        public void StateWithOtherFieldsStaysCode()
        {
            Assert.Equal("Springfield, IL", AddressLocale.UnitedStates("Springfield", "IL", ""));
            // With a postal code present, "IL" stays a code and is followed by two spaces and the
            // postal code.
            Assert.Equal("IL  62701", AddressLocale.Assemble("", "IL", "", "62701"));
        }
        [Fact]
        public void EmptyFieldsAreSkippedWithoutSeparators()
        {
            Assert.Equal("Apt 2", AddressMultiline.Assemble("", "Apt 2"));
            Assert.Equal("Springfield", AddressFull.Assemble("", "Springfield"));
            // With city and country empty, no leading comma or spaces appear before "62701".
            Assert.Equal("62701", AddressLocale.International("", "", "62701"));
        }
        [Fact]
        public void IsUSAMatchesUSFormsByLetters()
        {
            Assert.True(AddressLocale.IsUSA("USA"));
            Assert.True(AddressLocale.IsUSA("usa"));
            // Periods and letter case are expected to be ignored, so "U.S.A." and "U.S." count as
            // the US just as "USA" does.
            Assert.True(AddressLocale.IsUSA("U.S.A."));
            Assert.True(AddressLocale.IsUSA("U.S."));
            Assert.True(AddressLocale.IsUSA("united states"));
        }
        [Fact]
        public void IsUSARejectsOtherCountries()
        {
            Assert.False(AddressLocale.IsUSA("Canada"));
            // "USSR" begins with the same letters as "USA" but must still be rejected, and so must
            // an empty string.
            Assert.False(AddressLocale.IsUSA("USSR"));
            Assert.False(AddressLocale.IsUSA(""));
        }
    }
}
