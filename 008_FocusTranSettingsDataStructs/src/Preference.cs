/*
 * Static lookups over a CompanyPreferences tree, plus helpers for preference categories and column
 * types. A CompanyPreferences holds PreferenceData entries. Each entry has a TagId, which is
 * compared with the integer value of a PreferenceCategories member, and carries integer settings
 * (PrefFldVal) and text settings (PrefFldText) keyed by FieldId. GetValue and GetText return one
 * setting. GetValueArray, GetTextArray and GetPreferenceTexts collect several settings from the
 * first entry whose TagId matches. A null CompanyPreferences or ArrPreferenceData, a negative
 * category or no match yields 0, an empty string or an empty array.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class Preference
    {
        #region Additional Helper Functions

        /// <summary>
        /// Builds a new array on every call, in the fixed order listed, so changes a caller makes
        /// to it don't affect later calls. Each entry pairs a category id with a display name; the
        /// third argument is 0, 1 or 6 for most entries and the Internet category id for Mail
        /// settings.
        /// </summary>
        public static IdNamePair[] GetPreferenceCategories()
        {
            IdNamePair[] oCategory = new IdNamePair[] {
            new IdNamePair((int)PreferenceCategories.Tag, "Tag",0),
            new IdNamePair((int)PreferenceCategories.Accounts, "Accounts",0),
            new IdNamePair((int)PreferenceCategories.Budgets, "Budgets",1),
            new IdNamePair((int)PreferenceCategories.ARAP, "AR/AP",1),
            new IdNamePair((int)PreferenceCategories.Misc, "Miscellaneous",1),
            new IdNamePair((int)PreferenceCategories.PDC, "PDC",1),
            new IdNamePair((int)PreferenceCategories.Inventory, "Inventory",0),
            new IdNamePair((int)PreferenceCategories.InventoryBatchNumber, "Bacth number",6),
            new IdNamePair((int)PreferenceCategories.RMA, "RMA",6),
            new IdNamePair((int)PreferenceCategories.Bins, "Bins",6),
            new IdNamePair((int)PreferenceCategories.HirePurchase, "Hire purchase",6),
            new IdNamePair((int)PreferenceCategories.QuotationAnalysis, "Quotation analysis",6),
            new IdNamePair((int)PreferenceCategories.AutoIndent, "Auto indent",6),
            new IdNamePair((int)PreferenceCategories.ABCAnalysis, "ABC analysis",6),
            new IdNamePair((int)PreferenceCategories.Print, "Print",0),
            new IdNamePair((int)PreferenceCategories.Internet, "Internet",0),
            new IdNamePair((int)PreferenceCategories.MailSettings, "Mail settings",(int)PreferenceCategories.Internet),
            new IdNamePair((int)PreferenceCategories.Masters, "Masters",0),
            new IdNamePair((int)PreferenceCategories.ExternalModule, "External module",0),
            new IdNamePair((int)PreferenceCategories.MRP, "MRP production",0),
            new IdNamePair((int)PreferenceCategories.FixedAssets, "Fixed assets",0),
            new IdNamePair((int)PreferenceCategories.VAT, "VAT",0),
            new IdNamePair((int)PreferenceCategories.POS, "POS",0)
            };
            return oCategory;
        }

        /// <summary>
        /// Private and empty: the class offers only static members, and nothing outside it can
        /// create an instance with new.
        /// </summary>
        private Preference()
        {
        }

        /// <summary>
        /// Returns the Value of the first PrefFldVal whose FieldId matches, taken from the first
        /// PreferenceData whose TagId equals the category's integer value. A stored 0 and a missing
        /// setting both come back as 0. The matched entry's IdValArray must not be null, since its
        /// Length is read.
        /// </summary>
        public static int GetValue(CompanyPreferences objPref, PreferenceCategories CategoryId, int FieldId)
        {
            int iCategoryRunIndex = (int)CategoryId;
            int i = 0;  int j = 0;

            //=== Pick the Corresponding Preference setting
            if (objPref == null ||                      //== Return 0 if there is no preference
                objPref.ArrPreferenceData == null ||
                iCategoryRunIndex < 0)
            {
                return 0;
            }

            // Reuses iCategoryRunIndex: on a match it changes from the category number to the
            // array position. Example: TagIds [5, 2, 9] with category 2 give iCategoryRunIndex 1
            // and j 1.
            for (j = 0; j < objPref.ArrPreferenceData.Length; j++)
            {
                if (objPref.ArrPreferenceData[j].TagId == iCategoryRunIndex)
                {
                    iCategoryRunIndex = j;
                    break;
                }
            }
            // With no match the loop ends with j equal to Length, so this returns 0; when a match
            // was found, j is in range and the lookup goes on.
            if (iCategoryRunIndex > objPref.ArrPreferenceData.Length || j >= objPref.ArrPreferenceData.Length)
                return 0;

            // Linear scan; if FieldIds repeat, the first one in stored order wins.
            for (i = 0; i < objPref.ArrPreferenceData[iCategoryRunIndex].IdValArray.Length; i++)
            {
                if (objPref.ArrPreferenceData[iCategoryRunIndex].IdValArray[i].FieldId == FieldId)
                {
                    return objPref.ArrPreferenceData[iCategoryRunIndex].IdValArray[i].Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same search as GetValue, but over IdTextArray and with string.Empty in place of 0; the
        /// matched Text is returned as stored, so a null Text comes back null.
        /// </summary>
        public static string GetText(CompanyPreferences objPref, PreferenceCategories CategoryId, int FieldId)
        {
            int iCategoryRunIndex = (int)CategoryId;
            int i = 0;  int j = 0;

            //=== Pick the Corresponding Preference setting
            if (iCategoryRunIndex < 0 ||                //== Return Empty if there is no preference
                objPref == null ||
                objPref.ArrPreferenceData == null)
            {
                return string.Empty;
            }

            for (j = 0; j < objPref.ArrPreferenceData.Length; j++)
            {
                if (objPref.ArrPreferenceData[j].TagId == iCategoryRunIndex)
                {
                    iCategoryRunIndex =j;
                    break;
                }
            }
            if (iCategoryRunIndex > objPref.ArrPreferenceData.Length || j >= objPref.ArrPreferenceData.Length)
                return string.Empty;

            
            for (i = 0; i < objPref.ArrPreferenceData[iCategoryRunIndex].IdTextArray.Length; i++)
            {
                if (objPref.ArrPreferenceData[iCategoryRunIndex].IdTextArray[i].FieldId == FieldId)
                {
                    return objPref.ArrPreferenceData[iCategoryRunIndex].IdTextArray[i].Text;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Collects the Value of every PrefFldVal whose FieldId is at or above StartFieldId, in
        /// stored order, from the first PreferenceData whose TagId matches; no match gives an empty
        /// array. Example: fields (3:10, 1:20, 5:30) with StartFieldId 3 give [10, 30].
        /// </summary>
        public static int[] GetValueArray(CompanyPreferences objPref, PreferenceCategories CategoryId, int StartFieldId)
        {
            System.Collections.Generic.List<int> oList = new System.Collections.Generic.List<int>();
            if (objPref == null || objPref.ArrPreferenceData == null)
            {
                return oList.ToArray();
            }

            int lIndex = (int)CategoryId;
            if (lIndex < 0)
            {
                return oList.ToArray();
            }

            for (int i = 0; i < objPref.ArrPreferenceData.Length; i++)
            {
                if (objPref.ArrPreferenceData[i].TagId == lIndex)
                {
                    for (int j = 0; j < objPref.ArrPreferenceData[i].IdValArray.Length; j++)
                    {
                        if (objPref.ArrPreferenceData[i].IdValArray[j].FieldId >= StartFieldId)
                            oList.Add(objPref.ArrPreferenceData[i].IdValArray[j].Value);
                    }
                    // Stops after the first matching category, so later entries with the same
                    // TagId are never read.
                    break;
                }
            }
            return oList.ToArray();
        }
        /// <summary>
        /// Texts with FieldId at or above StartFieldId, in stored order, from the first category
        /// with a matching TagId.
        /// </summary>
        public static string[] GetTextArray(CompanyPreferences objPref, PreferenceCategories CategoryId, int StartFieldId)
        {
            System.Collections.Generic.List<string> oList = new System.Collections.Generic.List<string>();
            if (objPref == null || objPref.ArrPreferenceData == null)
            {
                return oList.ToArray();
            }

            int lIndex = (int)CategoryId;
            if (lIndex < 0)
            {
                return oList.ToArray();
            }

            for (int i = 0; i < objPref.ArrPreferenceData.Length; i++)
            {
                if (objPref.ArrPreferenceData[i].TagId ==lIndex)
                {
                    for (int j = 0; j < objPref.ArrPreferenceData[i].IdTextArray.Length; j++)
                        if (objPref.ArrPreferenceData[i].IdTextArray[j].FieldId >= StartFieldId)
                            oList.Add(objPref.ArrPreferenceData[i].IdTextArray[j].Text);
                    break;
                }
            }
            return oList.ToArray();
        }

        /// <summary>
        /// Like GetTextArray, but with a half-open range: FieldId must be at least StartFieldId and
        /// below EndFieldId. Example: Start 10 and End 20 keep fields 10 to 19; an End at or below
        /// Start gives an empty array.
        /// </summary>
        public static string[] GetPreferenceTexts(CompanyPreferences oPreferences, PreferenceCategories CategoryId, int StartFieldId, int EndFieldId)
        {
            System.Collections.Generic.List<string> oList = new System.Collections.Generic.List<string>();
            if (oPreferences == null || oPreferences.ArrPreferenceData == null)
            {
                return oList.ToArray();
            }

            int lIndex = (int)CategoryId;
            if (lIndex < 0)
            {
                return oList.ToArray();
            }

            for (int i = 0; i < oPreferences.ArrPreferenceData.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[i].TagId == lIndex)
                {
                    for (int j = 0; j < oPreferences.ArrPreferenceData[i].IdTextArray.Length; j++)
                    {
                        if (oPreferences.ArrPreferenceData[i].IdTextArray[j].FieldId >= StartFieldId
                            && oPreferences.ArrPreferenceData[i].IdTextArray[j].FieldId < EndFieldId)
                            oList.Add(oPreferences.ArrPreferenceData[i].IdTextArray[j].Text);
                    }
                    break;
                }
            }
            return oList.ToArray();
        }

        /// <summary>
        /// Linear search of Masters by ID. Returns the first match's Name, or string.Empty for a
        /// null array, an iTagId of -1 or no match.
        /// </summary>
        public static string GetTagName(IdNamePair[] Masters, int iTagId)
        {
            int i = 0;
            string lTagName = string.Empty;
            if (Masters == null || iTagId == -1)
                return string.Empty;
            for (i = 0; i < Masters.Length; i++)
            {
                if (Masters[i].ID == iTagId)
                {
                    lTagName = Masters[i].Name;
                    break;
                }
            }
            return lTagName;
        }

        /// <summary>
        /// Maps a MasterDataType to a SQL Server column type fragment that begins with a space, so
        /// it can follow a column name directly; types not listed give string.Empty.
        /// </summary>
        public static string getColumntypeInfo(MasterDataType objDataType, int iMaxSize, int iNoDecimals)
        {
            switch (objDataType)
            {
                case MasterDataType.String:
                case MasterDataType.ReferenceValue:
                    // A size of 0 falls back to 60: 0 gives " nvarchar(60)" and 100 gives "
                    // nvarchar(100)".
                    return string.Format(" nvarchar({0})", (iMaxSize == 0 ? "60" : iMaxSize.ToString()));
                case MasterDataType.Integer:
                case MasterDataType.CompanyType:
                case MasterDataType.Currency:
                case MasterDataType.GroupNo:
                case MasterDataType.TDSCode:
                    return " int";
                case MasterDataType.Flag:
                    return " bit";
                case MasterDataType.Numeric:
                case MasterDataType.ID:
                    return " bigint";
                case MasterDataType.Decimal:
                    // Precision depends on scale: up to 10 decimals use 28 and more use 38.
                    // Example: 4 gives " numeric(28,4)" and 12 gives " numeric(38,12)".
                    if (iNoDecimals <= 10)
                        return string.Format(" numeric(28,{0})", iNoDecimals);
                    else
                        return string.Format(" numeric(38,{0})", iNoDecimals);
                case MasterDataType.LargeText:
                case MasterDataType.Mask:
                    return " varbinary(MAX)";
                case MasterDataType.UniqueRecordID:
                    return " timestamp";
                case MasterDataType.MasterTypeID:
                    return " int";
                default:
                    return string.Empty;
            }
        }

        #endregion
    }

    #region Preference DataStructs

    [Serializable]
    [DataContract]
    public class PrefFldVal
    {
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public int Value { get; set; }
    }

    [Serializable]
    [DataContract]
    public class PrefFldText
    {
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// One category's settings. TagId is what the Preference lookups compare with the category
    /// value, and integer and text settings sit in separate arrays, each searched by FieldId.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PreferenceData
    {
        [DataMember]
        public int TagId { get; set; }
        [DataMember]
        public PrefFldVal[] IdValArray { get; set; }
        [DataMember]
        public PrefFldText[] IdTextArray { get; set; }
    }

    /// <summary>
    /// Root object read by the Preference lookups; a null ArrPreferenceData makes them return their
    /// empty defaults.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyPreferences
    {
        [DataMember]
        public ExternalModules[] ArrExternalModules { get; set; }
        [DataMember]
        public PreferenceData[] ArrPreferenceData { get; set; }
        [DataMember]
        public bool IsAccessible { get; set; }
    }
    #endregion

    /// <summary>
    /// Serializable entry with an id, a name, an IsMasters flag and an array of Item records, each
    /// holding a MasterTypeId with a name and a code.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RecentItem
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsMasters { get; set; }
        [DataMember]
        public Item[] Items { get; set; }
    }

    [Serializable]
    [DataContract]
    public class Item
    {
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Code { get; set; }
    }
}
