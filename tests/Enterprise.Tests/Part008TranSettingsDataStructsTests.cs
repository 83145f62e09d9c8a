/*
 * Checks the Preference lookup helpers and the CurrentData wrappers over a small
 * CompanyPreferences set, plus the SQL column text returned for each MasterDataType. Each lookup
 * finds the PreferenceData whose TagId matches the category, then its field entries by FieldId.
 * The test data encodes the category and the id in every value and text, so each expected result
 * can be traced by hand. CurrentData is process-wide, so the tests clear its buffer around setting
 * Settings.
 */
using System.Linq;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;
using Xunit;

namespace Enterprise.Tests
{
    public class Part008TranSettingsDataStructsTests
    {
        /// <summary>
        /// Field id i gets the value i*10 plus the category number and the text category name plus
        /// i. Accounts id 2 gives 21 (Accounts is 1), and Misc id 1 gives 14 (Misc is 4).
        /// </summary>
        static PreferenceData P(PreferenceCategories c, params int[] ids) => new PreferenceData
        {
            TagId = (int)c,
            IdValArray = ids.Select(i => new PrefFldVal { FieldId = i, Value = i * 10 + (int)c }).ToArray(),
            IdTextArray = ids.Select(i => new PrefFldText { FieldId = i, Text = c + "" + i }).ToArray()
        };

        // Stored out of order; Budgets (2) is not stored although 2 is a valid position.
        static CompanyPreferences Prefs() => new CompanyPreferences { ArrPreferenceData = new[] {
            P(PreferenceCategories.Accounts, 1, 2, 3), P(PreferenceCategories.Misc, 1), P(PreferenceCategories.Tag, 2) } };

        [Fact]
        public void PreferenceLookups()
        {
            var p = Prefs();
            Assert.Equal(21, Preference.GetValue(p, PreferenceCategories.Accounts, 2));
            // An absent field id gives 0.
            Assert.Equal(0, Preference.GetValue(p, PreferenceCategories.Accounts, 9));
            Assert.Equal("Accounts3", Preference.GetText(p, PreferenceCategories.Accounts, 3));
            // Ids of 0 or below give an empty string.
            Assert.Equal("", Preference.GetText(p, PreferenceCategories.Accounts, 0));
            Assert.Equal("", Preference.GetText(p, PreferenceCategories.Accounts, -1));
            // The array forms return every field from the given id onward: id 2 yields ids 2 and
            // 3, so 21 and 31.
            Assert.Equal(new[] { 21, 31 }, Preference.GetValueArray(p, PreferenceCategories.Accounts, 2));
            Assert.Equal(new[] { "Accounts2", "Accounts3" }, Preference.GetTextArray(p, PreferenceCategories.Accounts, 2));
            // Here the ids run from 1 up to, but not including, 3.
            Assert.Equal(new[] { "Accounts1", "Accounts2" }, Preference.GetPreferenceTexts(p, PreferenceCategories.Accounts, 1, 3));
            Assert.Equal("Stock", Preference.GetTagName(new[] { new IdNamePair(1, "FA"), new IdNamePair(2, "Stock") }, 2));
            var cats = Preference.GetPreferenceCategories();
            // The category list has 23 entries, and MailSettings is grouped under the Internet
            // tag.
            Assert.Equal(23, cats.Length);
            Assert.Equal((int)PreferenceCategories.Internet, cats.Single(c => c.ID == (int)PreferenceCategories.MailSettings).Tag);

            // ClearBuffer drops the shared instance. The next get() builds a fresh one, which the
            // assignment and the reads below then share.
            CurrentData.ClearBuffer();
            CurrentData.get().Settings = p;
            var cd = CurrentData.get();
            Assert.Equal(11, cd.GetPreferenceValue(PreferenceCategories.Accounts, 1));
            Assert.Equal("Accounts2", cd.GetPreferenceText(PreferenceCategories.Accounts, 2));
            Assert.Equal(new[] { 31 }, cd.GetPreferenceValues(PreferenceCategories.Accounts, 3));
            // Starting at id 2 with a second argument of 1 yields only Accounts2.
            Assert.Equal(new[] { "Accounts2" }, cd.GetPreferenceTexts(PreferenceCategories.Accounts, 2, 1));
            Assert.Equal(new[] { "Accounts1", "Accounts2" }, cd.GetPreferenceTextsUptoIds(PreferenceCategories.Accounts, 1, 3));
            CurrentData.ClearBuffer();
            // A freshly built instance has no Settings until they are assigned.
            Assert.Null(CurrentData.get().Settings);
        }

        [Fact]
        public void CategoryIdAboveTheStoredCountIsRead()
        {
            // Lookup goes by TagId, not array position: Misc (4) sits at index 1 of three stored
            // entries and is still found.
            var p = Prefs(); // 3 categories stored; Misc is 4
            Assert.Equal(new[] { 14 }, Preference.GetValueArray(p, PreferenceCategories.Misc, 1));
            Assert.Equal(new[] { "Misc1" }, Preference.GetTextArray(p, PreferenceCategories.Misc, 1));
            Assert.Equal(new[] { "Misc1" }, Preference.GetPreferenceTexts(p, PreferenceCategories.Misc, 1, 2));
            CurrentData.ClearBuffer();
            var cd = CurrentData.get();
            cd.Settings = p;
            Assert.Equal(new[] { 14 }, cd.GetPreferenceValues(PreferenceCategories.Misc, 1));
            // Even with a second argument of 0, the one stored Misc field is returned.
            Assert.Equal(new[] { "Misc1" }, cd.GetPreferenceTexts(PreferenceCategories.Misc, 1, 0));
            Assert.Equal(new[] { "Misc1" }, cd.GetPreferenceTextsUptoIds(PreferenceCategories.Misc, 1, 2));
            CurrentData.ClearBuffer();
        }

        [Fact]
        public void UnstoredCategoryReadsNothing()
        {
            CurrentData.ClearBuffer();
            var cd = CurrentData.get();
            cd.Settings = Prefs();
            // Budgets (2) has no stored entry, so reads give 0 and an empty string instead of
            // reading whatever sits at index 2.
            Assert.Equal(0, cd.GetPreferenceValue(PreferenceCategories.Budgets, 2));
            Assert.Equal("", cd.GetPreferenceText(PreferenceCategories.Budgets, 2));
            Assert.Equal(0, Preference.GetValue(cd.Settings, PreferenceCategories.Budgets, 2));
            CurrentData.ClearBuffer();
        }

        [Fact]
        public void ColumnTypesForFieldTypes()
        {
            // Results begin with a space. String with both numbers 0 gives nvarchar(60), the last
            // argument sets the decimal scale, and Picture gets no column text.
            Assert.Equal(" nvarchar(60)", Preference.getColumntypeInfo(MasterDataType.String, 0, 0));
            Assert.Equal(" numeric(38,12)", Preference.getColumntypeInfo(MasterDataType.Decimal, 0, 12));
            Assert.Equal(" bigint", Preference.getColumntypeInfo(MasterDataType.ID, 0, 0));
            Assert.Equal("", Preference.getColumntypeInfo(MasterDataType.Picture, 0, 0));
        }
    }
}
