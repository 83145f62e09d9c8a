/*
 * Holds session-wide settings for the current login in one shared CurrentData instance, reached
 * through the static get() and discarded by ClearBuffer(). Callers fill it through setters for
 * company, user, language, year ids, currency, preferences, masters and similar values, and then
 * read it back from anywhere; the class itself loads and validates nothing. The preference helpers
 * find a category in Settings.ArrPreferenceData by its TagId and then search that entry's id/value
 * or id/text arrays by FieldId. They return 0, an empty string or an empty array when anything is
 * missing. GetTagName does a similar linear lookup in Masters.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;
using System.Linq;


namespace Focus.TranSettings.DataStructs
{
    /// <summary>
    /// Unlike the data contracts in this namespace, it carries no serialization attributes.
    /// </summary>
    public class CurrentData
    {
        private static CurrentData objSingleton;
        /// <summary>
        /// bCreated, not a null test on objSingleton, decides whether get() builds a new instance.
        /// The constructor sets both fields.
        /// </summary>
        private static bool bCreated;

        private int iStartDate, iEndDate;
        private int iUserId;
        private int[] arrYearId;
        private int iLogId;
        private int iCompId;
        private int iLanguageId;
        private int iAltLanguageId;
        private int iLanguageCount;
        private int iFiscalPeriod;
        private int iDefaultLanguageId;
        private int iFATag;
        private int iInvTag;
        private int iDecimalInCol;

        private string sSessionId;
        private string sCompName;
        private string sCompAddress;
        private string sUserName;
        private string sLoginAbbr;
        private string sFATagName;
        private string sInvTagName;
        private string sAgeingSlab;
        /// <summary>
        /// Starts at -1 rather than 0, and stays there until a caller assigns WeekStartFrom.
        /// </summary>
        private short iWeekStartFrom = -1;
        private DefaultCurrency oCurrency;
        private CalendarType oCalType = CalendarType.Gregorean;
        private CompanyPreferences oPreferences;
        private IdNamePair[] arrMasters;
        private IdNamePair[] arrDefaultEmail;
        
        private Dictionary<int, Object> arrLayouts;

        /// <summary>
        /// Private, so instances come only from get(). The constructor registers itself as the
        /// shared instance.
        /// </summary>
        private CurrentData()
        {
            objSingleton = this;
            bCreated = true;
        }

        /// <summary>
        /// The first call, or the first call after ClearBuffer(), creates an instance with fields
        /// at their defaults: WeekStartFrom -1, CompanyCalendar Gregorean, and everything else 0 or
        /// null. Later calls return that same object.
        /// </summary>
        public static CurrentData get()
        {
            if (!bCreated) { objSingleton = new CurrentData(); }
            return objSingleton;
        }
        /// <summary>
        /// Drops the shared instance so the next get() starts empty. Any reference a caller kept
        /// still points at the old object with its old values.
        /// </summary>
        public static void ClearBuffer()
        {
            objSingleton = null;
            bCreated = false;
        }
        public int CompanyId
        {
            get { return iCompId; }
            set { iCompId = value; }
        }
        /// <summary>
        /// Language Ids purpose
        /// </summary>
        public int LanguageId
        {
            get { return iLanguageId; }
            set { iLanguageId = value; }
        }
        public int AlternateLanguageId
        {
            get { return iAltLanguageId; }
            set { iAltLanguageId = value; }
        }
        public int LanguageCount
        {
            get { return iLanguageCount; }
            set { iLanguageCount = value; }
        }
        /// <summary>
        /// AccountingDate reads and writes the field iFiscalPeriod; the two names refer to the same
        /// value.
        /// </summary>
        public int AccountingDate
        {
            get { return iFiscalPeriod; }
            set { iFiscalPeriod = value; }
        }
        public int DefaultLanguageId
        {
            get { return iDefaultLanguageId; }
            set { iDefaultLanguageId = value; }
        }
        /// <summary>
        /// Company Params
        /// </summary>
        public string CompanyName
        {
            get { return sCompName; }
            set { sCompName = value; }
        }
        public string CompanyAddress
        {
            get { return sCompAddress; }
            set { sCompAddress = value; }
        }
        public CalendarType CompanyCalendar
        {
            get { return oCalType; }
            set { oCalType = value; }
        }
        public int UserId
        {
            get { return iUserId; }
            set { iUserId = value; }
        }
        public int[] YearIds
        {
            get { return arrYearId; }
            set { arrYearId = value; }
        }

        public short WeekStartFrom
        {
            get { return iWeekStartFrom; }
            set { iWeekStartFrom = value; }
        }

        public int LogId
        {
            get { return iLogId; }
            set { iLogId = value; }
        }
      
        public string UserName
        {
            get { return sUserName; }
            set { sUserName = value; }
        }
        public string LoginAbbr
        {
            get { return sLoginAbbr; }
            set { sLoginAbbr = value; }
        }
        public DefaultCurrency Currency
        {
            get { return oCurrency; }
            set { oCurrency = value; }
        }
        public CompanyPreferences Settings
        {
            get { return oPreferences; }
            set { oPreferences = value; }
        }
        /// <summary>
        /// Works in two passes. The first finds the index of the ArrPreferenceData entry whose
        /// TagId equals the numeric category and reuses iCategoryId to hold that index; the second
        /// returns the Value of the first IdValArray item with the given FieldId. For example, if
        /// category 7 sits at index 2, iCategoryId becomes 2 and only ArrPreferenceData[2] is
        /// searched. A stored value of 0 and a missing field both give 0.
        /// </summary>
        public int GetPreferenceValue(PreferenceCategories CategoryId, int FieldId)
        {
            int iCategoryId = (int)CategoryId;
            int i = 0;
            if (oPreferences == null || oPreferences.ArrPreferenceData == null || iCategoryId < 0) { return 0; }
            for (i = 0; i < oPreferences.ArrPreferenceData.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[i].TagId == iCategoryId)
                {
                    iCategoryId = i;
                    break;
                }
            }
            // No TagId matched: the category is not stored.
            if (i >= oPreferences.ArrPreferenceData.Length) { return 0; }
            for (i = 0; i < oPreferences.ArrPreferenceData[iCategoryId].IdValArray.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[iCategoryId].IdValArray[i].FieldId == FieldId) { return oPreferences.ArrPreferenceData[iCategoryId].IdValArray[i].Value; }
            }
            return 0;
        }
        /// <summary>
        /// Same lookup as GetPreferenceValue but over IdTextArray. It returns the Text of the first
        /// match, or String.Empty when the preferences, the category or the field is absent.
        /// </summary>
        public string GetPreferenceText(PreferenceCategories CategoryId, int FieldId)
        {
            int iCategoryId = (int)CategoryId;
            int i = 0;
            if (iCategoryId < 0 || oPreferences == null || oPreferences.ArrPreferenceData == null) { return String.Empty; }
            for (i = 0; i < oPreferences.ArrPreferenceData.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[i].TagId == iCategoryId)
                {
                    iCategoryId = i;
                    break;
                }
            }
            if (i >= oPreferences.ArrPreferenceData.Length) { return String.Empty; }
            for (i = 0; i < oPreferences.ArrPreferenceData[iCategoryId].IdTextArray.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[iCategoryId].IdTextArray[i].FieldId == FieldId) { return oPreferences.ArrPreferenceData[iCategoryId].IdTextArray[i].Text; }
            }
            return String.Empty;
        }
        /// <summary>
        /// Returns the Value of every IdValArray item whose FieldId is at least StartFieldId, in
        /// array order rather than sorted by FieldId. Only the first entry with a matching TagId is
        /// read, because of the break after it. With FieldIds 1, 4, 2, 6 and StartFieldId 2, the
        /// result holds the values for 4, 2 and 6 in that order.
        /// </summary>
        public int[] GetPreferenceValues(PreferenceCategories CategoryId, int StartFieldId)
        {
            List<int> lstValues = new List<int>();
            if (oPreferences == null || oPreferences.ArrPreferenceData == null) { return lstValues.ToArray(); }
            int iCategoryId = (int)CategoryId;
            if (iCategoryId < 0) { return lstValues.ToArray(); }
            for (int i = 0; i < oPreferences.ArrPreferenceData.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[i].TagId == iCategoryId)
                {
                    for (int j = 0; j < oPreferences.ArrPreferenceData[i].IdValArray.Length; j++)
                    {
                        if (oPreferences.ArrPreferenceData[i].IdValArray[j].FieldId >= StartFieldId)
                        {
                            lstValues.Add(oPreferences.ArrPreferenceData[i].IdValArray[j].Value);
                        }
                    }
                    break;
                }
            }
            return lstValues.ToArray();
        }
        /// <summary>
        /// Like GetPreferenceValues but for texts, with iTotalField as a cap. When it is above 0
        /// the loop stops once that many texts are collected; 0 or less means no cap. With FieldIds
        /// 1 to 5, StartFieldId 3 and iTotalField 2, the result is the texts for 3 and 4, and
        /// because the cap is checked before each item, field 5 is never read.
        /// </summary>
        public string[] GetPreferenceTexts(PreferenceCategories CategoryId, int StartFieldId,int iTotalField)
        {
            List<string> lstNames = new List<string>();
            if (oPreferences == null || oPreferences.ArrPreferenceData == null) { return lstNames.ToArray(); }
            int iCategoryId = (int)CategoryId;
            if (iCategoryId < 0) { return lstNames.ToArray(); }
            for (int i = 0; i < oPreferences.ArrPreferenceData.Length; i++) 
            {
                if (oPreferences.ArrPreferenceData[i].TagId == iCategoryId)
                {
                    for (int j = 0; j < oPreferences.ArrPreferenceData[i].IdTextArray.Length; j++)
                    {
                        if (iTotalField > 0)
                        {
                            if (lstNames.Count >= iTotalField)
                            { break; }
                        }
                        if (oPreferences.ArrPreferenceData[i].IdTextArray[j].FieldId >= StartFieldId)
                        {
                            lstNames.Add(oPreferences.ArrPreferenceData[i].IdTextArray[j].Text);
                        }
                    }
                    break;
                }
            }
            return lstNames.ToArray();
        }
        /// <summary>
        /// Collects texts whose FieldId lies from StartFieldId up to but not including EndFieldId,
        /// in array order. With 2 and 5 it returns fields 2, 3 and 4. If EndFieldId is not above
        /// StartFieldId, the result is empty.
        /// </summary>
        public string[] GetPreferenceTextsUptoIds(PreferenceCategories CategoryId, int StartFieldId, int EndFieldId)
        {
            List<string> lstNames = new List<string>();
            if (oPreferences == null || oPreferences.ArrPreferenceData == null) { return lstNames.ToArray(); }
            int iCategoryId = (int)CategoryId;
            if (iCategoryId < 0) { return lstNames.ToArray(); }
            for (int i = 0; i < oPreferences.ArrPreferenceData.Length; i++)
            {
                if (oPreferences.ArrPreferenceData[i].TagId == iCategoryId)
                {
                    for (int j = 0; j < oPreferences.ArrPreferenceData[i].IdTextArray.Length; j++)
                    {
                        if (oPreferences.ArrPreferenceData[i].IdTextArray[j].FieldId >= StartFieldId && oPreferences.ArrPreferenceData[i].IdTextArray[j].FieldId < EndFieldId)
                        {
                            lstNames.Add(oPreferences.ArrPreferenceData[i].IdTextArray[j].Text);
                        }
                    }
                    break;
                }
            }
            return lstNames.ToArray();
        }

        public IdNamePair[] Masters
        {
            get { return arrMasters; }
            set { arrMasters = value; }
        }
        /// <summary>
        /// Linear search of Masters for the first pair whose ID equals iTagId. An iTagId of -1, a
        /// null Masters or no match all yield String.Empty.
        /// </summary>
        public string GetTagName(int iTagId)
        {
            int i = 0;
            string sName = String.Empty;
            if (arrMasters == null || iTagId == -1) { return String.Empty; }
            for (i = 0; i < arrMasters.Length; i++)
            {
                if (arrMasters[i].ID == iTagId)
                {
                    sName = arrMasters[i].Name;
                    break;
                }
            }
            return sName;
        }
        public IdNamePair[] DefaultEmails
        {
            get { return arrDefaultEmail; }
            set { arrDefaultEmail = value; }
        }
        public string SessionId
        {
            get { return sSessionId; }
            set { sSessionId = value; }
        }
        public int StartDate
        {
            get { return iStartDate; }
            set { iStartDate = value; }
        }
        public int EndDate
        {
            get { return iEndDate; }
            set { iEndDate = value; }
        }

        public int FATag
        {
            get { return iFATag; }
            set { iFATag = value; }
        }
        public int InvTag
        {
            get { return iInvTag; }
            set { iInvTag = value; }
        }
        public string FATagName
        {
            get { return sFATagName; }
            set { sFATagName = value; }
        }
        public string InvTagName
        {
            get { return sInvTagName; }
            set { sInvTagName = value; }
        }
        public int DecimalInColumn
        {
            get { return iDecimalInCol; }
            set { iDecimalInCol = value; }
        }
        public string AgeingSlab
        {
            get { return sAgeingSlab; }
            set { sAgeingSlab = value; }
        }
        /// <summary>
        /// These auto-properties, like Users and DefaultPrinterQue below, start at 0 or null and
        /// are only ever set by callers.
        /// </summary>
        public byte AccountMaxLevel { get; set; }
        public byte ProductMaxLevel { get; set; }
        public byte FixedAssetMaxLevel { get; set; }
        public IdNamePair[] Users
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the stored dictionary itself, not a copy, so changes made through it are seen by
        /// every reader of the shared instance.
        /// </summary>
        public Dictionary<int, Object> PrintLayouts
        {
            get { return arrLayouts; }
            set { arrLayouts = value; }
        }

        public Object DefaultPrinterQue
        {
            get;
            set;
        }

    }
}
