/*
 * Describes a company as one data contract: country, location, organization and company ids,
 * language arrays, fiscal settings, address and registration details, login-related values, a logo
 * and advertisement files. AllLanguagues rows fill its DefLanguages and Languages arrays, and
 * CompanyPair values hold its currency and country. Caption is computed from three other
 * properties, and DbPath and IsMemoryDB carry no DataMember, so they stay out of data contract
 * messages. LanguageDetails holds a language count and the id of a default language.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class CompanyStruct
    {
        [DataMember]
        public Int32 CountryId { get; set; }

        [DataMember]
        public Boolean ShowPDCPopup { get; set; }

        [DataMember]
        public AllLanguagues[] DefLanguages { get; set; }

        [DataMember]
        public Int32[] YearIds { get; set; }

        [DataMember]
        public Int32 LocationId { get; set; }

        [DataMember]
        public Int32 CompanyID { get; set; }

        [DataMember]
        public Int32 OrganizationId { get; set; }

        [DataMember]
        public Int32 ModulesImplemented { get; set; }

        [DataMember]
        public Boolean bIsChildCompnay { set; get; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string EMail { get; set; }

        /// <summary>
        /// Read-only and built from CompanyName, CompanyCode and FiscalDate; the private setter
        /// ignores its value, so the incoming value is dropped and rebuilt. Example: "Acme [ AC
        /// ]-2020" for name Acme, code AC, fiscal date 2020.
        /// </summary>
        [DataMember]
        public string Caption { get { return CompanyName + " [ " + CompanyCode + " ]-" + FiscalDate; } private set { } }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string DefaultCompany { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public Int32 FiscalPeriod { get; set; }

        [DataMember]
        public Int32 ClosingDate { get; set; }

        /// <summary>
        /// FiscalDate is a string and goes into Caption unchanged, while ClosingDate and
        /// CreatedDate are Int32, so dates in this class come in two different forms.
        /// </summary>
        [DataMember]
        public string FiscalDate { get; set; }

        [DataMember]
        public bool MonthlyAcctClosing { get; set; }

        [DataMember]
        public Int32 SecurityLevel { get; set; }

        [DataMember]
        public string SUserPassword { get; set; }

        [DataMember]
        public String Template { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string PhoneNumber1 { get; set; }

        [DataMember]
        public string PhoneNumber2 { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string TaxRegistrationNumber { get; set; }

        [DataMember]
        public string ExciseRegistrationNumber { get; set; }

        [DataMember]
        public Int32 TaxReturnFrequency { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public Int32 CreatedDate { get; set; }

        [DataMember]
        public string ModifiedBy { get; set; }

        [DataMember]
        public string LastTransaction { get; set; }

        [DataMember]
        public Boolean HideUnauthorizedCompany { get; set; }

        [DataMember]
        public string RememberMe { get; set; }

        [DataMember]
        public string RememberPwd { get; set; }

        [DataMember]
        public string UserDomainName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public AllLanguagues[] Languages { get; set; }

        /// <summary>
        /// The logo travels here as raw bytes rather than through the CompanyLogo class, and it
        /// stays null when no logo is set.
        /// </summary>
        [DataMember]
        public byte[] CompanyLogo { get; set; }

        [DataMember]
        public CompanyPair Currency { get; set; }

        [DataMember]
        public CompanyPair CountryPair { get; set; }

        [DataMember]
        public Boolean FromMigration { get; set; }
        
        /// <summary>
        /// The calendar type is a raw Byte here, unlike the CalendarType enum used by
        /// RecentCompanyList and CloseCompanyParam, so copying between them needs a cast.
        /// </summary>
        [DataMember]
        public Byte CalenderType { set; get; }

        /// <summary>
        /// Has no DataMember, so a data contract serializer skips it and the receiver sees null;
        /// the [Serializable] mark still lets field-based formatters keep it.
        /// </summary>
        public String DbPath { get; set; }

        [DataMember]
        public Boolean DonotAllowRememberCredentials { get; set; }

        [DataMember]
        public Boolean ShowPostRJPopup { get; set; }

        [DataMember]
        public String CustomerPortalLink { get; set; }

        /// <summary>
        /// Each AdFileName pairs with the AdFile byte array of the same number; nothing here checks
        /// that both are set together.
        /// </summary>
        [DataMember]
        public String AdFileName1 { get; set; }

        [DataMember]
        public String AdFileName2 { get; set; }

        [DataMember]
        public Byte[] AdFile1 { get; set; }

        [DataMember]
        public Byte[] AdFile2 { get; set; }
        /// <summary>
        /// Like DbPath, this is not a DataMember, so over a data contract it arrives as false.
        /// </summary>
        public Boolean IsMemoryDB { get; set; }
    }

    /// <summary>
    /// One language row. Checked and bDefault are separate flags, and iCompanyId ties the row to a
    /// company.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AllLanguagues
    {
        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public Int32 iLanguageId { get; set; }

        [DataMember]
        public string sLanguageName { get; set; }

        [DataMember]
        public string sLanguageCulture { get; set; }

        [DataMember]
        public Boolean bDefault { get; set; }

        [DataMember]
        public Boolean Checked { get; set; }

        [DataMember]
        public Int32 iCompanyId { set; get; }
    }

    /// <summary>
    /// Holds only a count and a default language id; no list of languages travels with it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LanguageDetails
    {
        [DataMember]
        public Int32 iLanguageCount { get; set; }

        [DataMember]
        public Int32 iDefaultLanguage { get; set; }
    }
}
