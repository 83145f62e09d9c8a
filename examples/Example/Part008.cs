/*
 * Fills a CompanyPreferences by hand and reads it back, first through the static Preference
 * helpers and then through the CurrentData object once the settings are assigned to it.
 * ClearBuffer is called before and after the CurrentData steps, so this part starts from a cleared
 * CurrentData and leaves one behind. The Accounts entry holds two numeric and two text fields, and
 * the Tag entry holds one number and no texts.
 */
using System;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Example
{
    static class Part008
    {
        public static void Run()
        {
            // TagId stores the enum cast to int, which is how the lookups below find the entry for
            // a category.
            var prefs = new CompanyPreferences { ArrPreferenceData = new[] {
                new PreferenceData { TagId = (int)PreferenceCategories.Accounts,
                    IdValArray = new[] { new PrefFldVal { FieldId = 1, Value = 2 }, new PrefFldVal { FieldId = 2, Value = 30 } },
                    IdTextArray = new[] { new PrefFldText { FieldId = 1, Text = "Cash" }, new PrefFldText { FieldId = 2, Text = "Bank" } } },
                new PreferenceData { TagId = (int)PreferenceCategories.Tag, IdValArray = new[] { new PrefFldVal { FieldId = 1, Value = 7 } }, IdTextArray = new PrefFldText[0] } } };
            Console.WriteLine("Accounts field 2: " + Preference.GetValue(prefs, PreferenceCategories.Accounts, 2) + ", text 1: " + Preference.GetText(prefs, PreferenceCategories.Accounts, 1));
            Console.WriteLine("Values from 1: " + string.Join(",", Preference.GetValueArray(prefs, PreferenceCategories.Accounts, 1)) + "; texts from 2: " + string.Join(",", Preference.GetTextArray(prefs, PreferenceCategories.Accounts, 2)) + "; texts 1..2: " + string.Join(",", Preference.GetPreferenceTexts(prefs, PreferenceCategories.Accounts, 1, 2)));
            Console.WriteLine("Tag name 2: " + Preference.GetTagName(new[] { new IdNamePair(1, "Branch"), new IdNamePair(2, "Division") }, 2) + "; categories: " + Preference.GetPreferenceCategories().Length + "; decimal(4) column:" + Preference.getColumntypeInfo(MasterDataType.Decimal, 0, 4));

            // Clearing first keeps settings left by an earlier part out of this run.
            CurrentData.ClearBuffer();
            CurrentData cd = CurrentData.get();
            cd.Settings = prefs;
            cd.CompanyName = "Demo Co";
            // CurrentData.get() is called again here and prints the name set through cd, so the
            // code relies on get returning the same object until ClearBuffer. Budgets has no
            // PreferenceData entry, which shows the missing-category case.
            Console.WriteLine(CurrentData.get().CompanyName + ": Accounts field 1 = " + cd.GetPreferenceValue(PreferenceCategories.Accounts, 1) + ", text 2 = " + cd.GetPreferenceText(PreferenceCategories.Accounts, 2) + ", Budgets (not stored) field 1 = " + cd.GetPreferenceValue(PreferenceCategories.Budgets, 1));
            CurrentData.ClearBuffer();
            // This get() follows a ClearBuffer, so the line shows whether the object it returns
            // still holds settings.
            Console.WriteLine("After ClearBuffer settings stored: " + (CurrentData.get().Settings != null));
        }
    }
}
