/*
 * Defines serializable records about companies: status and details per company, company and
 * language lists, integration settings, and recent-company and recent-login records gathered in
 * one wrapper. Every class except CompanyLogo and DrateNix marks all its own properties as
 * DataMember, so data contract serializers carry them whole. NewCompanyDtls adds its members on
 * top of DrateNix. Company nests arrays of CompanyDetails and AllLanguagues. RecentCompanyList
 * builds its Caption from three other properties instead of storing it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class CompanyStatus
    {
        [DataMember]
        public Int32 InstanceId { set; get; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public Int32 AccountingDate { get; set; }

        [DataMember]
        public string AccountingPeriod { get; set; }

        [DataMember]
        public Boolean Status { get; set; }

        [DataMember]
        public string DBPath { get; set; }

        [DataMember]
        public string TemplatePath { get; set; }
    }

    /// <summary>
    /// Carries the DataContract mark but no DataMember, so a data contract serializer writes
    /// neither Code nor Image; only formatters that read fields through the [Serializable] mark
    /// carry them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyLogo
    {
        public String Code { get; set; }
        public Byte[] Image { get; set; }
    }

    [Serializable]
    [DataContract]
    public class CompanyDetails
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public int FiscalPeriod { get; set; }

        [DataMember]
        public bool HideCompany { get; set; }

        [DataMember]
        public byte ModulesImplemented { get; set; }

        [DataMember]
        public int YearId { get; set; }
    }

    /// <summary>
    /// Holds a database path, an initial and an array of Company records; the array is not created
    /// here and stays null until assigned.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DrateNix
    {
        public String DataBasePath { get; set; }

        public String DatabaseInitial { get; set; }

        public Company[] Company { get; set; }

    }

    [Serializable]
    [DataContract]
    public class Company
    {
        [DataMember]
        public Int32 CompanyId { set; get; }

        [DataMember]
        public String Name { set; get; }

        [DataMember]
        public CompanyDetails[] CompanyDetails { get; set; }

        [DataMember]
        public AllLanguagues[] Language { get; set; }

        /// <summary>
        /// A Boolean here, while CompanyDetails.ModulesImplemented is a byte and
        /// CompanyStruct.ModulesImplemented an Int32, so copying between Company and those types
        /// needs an explicit conversion.
        /// </summary>
        [DataMember]
        public Boolean ModulesImplemented { set; get; }
    }

    /// <summary>
    /// Only the five members declared here travel under a data contract; the DrateNix properties do
    /// not.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NewCompanyDtls : DrateNix
    {
        [DataMember]
        public Int32 InstanceId { set; get; }

        [DataMember]
        public string CompanyCode { set; get; }

        [DataMember]
        public string CompanyName { set; get; }

        [DataMember]
        public string DbName { set; get; }

        [DataMember]
        public string TemplatePath { set; get; }
    }

    /// <summary>
    /// Gathers one company's integration login values and tokens, per-entity switches and a
    /// connection type; every value travels as a plain string, int or byte.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QuickbookIntegDtls
    {
        [DataMember]
        public int CompanyId { set; get; }
        [DataMember]
        public string UserId { set; get; }
        [DataMember]
        public string Password { set; get; }
        [DataMember]
        public string QBCompanyId { set; get; }
        [DataMember]
        public string AccessToken { set; get; }
        [DataMember]
        public string ClientId { set; get; }
        [DataMember]
        public string ClentSecret { set; get; }
        [DataMember]
        public string RefreshToken { set; get; }

        /// <summary>
        /// Each Is* switch is a byte rather than a Boolean, so any value from 0 to 255 passes
        /// through unchanged; nothing here limits it to 0 or 1. LastUpdatedDate below is a
        /// free-form string that is never parsed here.
        /// </summary>
        [DataMember]
        public byte IsAccount { get; set; }

        [DataMember]
        public byte IsProduct { get; set; }

        [DataMember]
        public byte IsCustomer { get; set; }

        [DataMember]
        public byte IsVendor { get; set; }

        [DataMember]
        public byte IsEmployee { get; set; }

        [DataMember]
        public byte IsInvoice { get; set; }

        [DataMember]
        public byte IsPurchaseOrder { get; set; }

        [DataMember]
        public byte IsBillPayments { get; set; }

        [DataMember]
        public byte IsExpence { get; set; }

        [DataMember]
        public byte IsPurchaseQuotation { get; set; }

        [DataMember]
        public byte IsJournalEntries { get; set; }

        [DataMember]
        public byte IsReceipt { get; set; }

        [DataMember]
        public string LastUpdatedDate { get; set; }

        [DataMember]
        public byte ConnectionType { get; set; }
    }

    /// <summary>
    /// One entry describing a company with both a parent and a child company id, its languages, its
    /// fiscal date and its last revision and revision error text.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyList
    {
        [DataMember]
        public String UserName { get; set; }

        [DataMember]
        public String MapUserPassword { get; set; }

        [DataMember]
        public int ParentCompanyId { get; set; }

        [DataMember]
        public int ChildCompanyId { set; get; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Code { get; set; }

        [DataMember]
        public Int32 FiscalDate { get; set; }

        [DataMember]
        public Int32 LastTransaction { get; set; }

        [DataMember]
        public AllLanguagues[] arrAllLanguagues { get; set; }

        [DataMember]
        public Boolean HiddenCompany { get; set; }

        [DataMember]
        public Boolean DonotAllowRememberCredentials { get; set; }

        [DataMember]
        public string CalendarDate { set; get; }

        [DataMember]
        public int CompanyKey { set; get; }

        [DataMember]
        public Int32 LastRevision { get; set; }

        [DataMember]
        public String ErrorInRevision { get; set; }
    }

    [Serializable]
    [DataContract]
    public class RecentCompanyList
    {
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Built on every read from CompanyName, CompanyCode and AccountingPeriod; the private
        /// setter does nothing, so a deserialized value is dropped. Example: name Acme, code AC and
        /// period 2020-21 give "Acme [ AC ]-2020-21". With all three null the concatenation still
        /// succeeds and gives " [  ]-".
        /// </summary>
        [DataMember]
        public string Caption { get { return CompanyName + " [ " + CompanyCode + " ]-" + AccountingPeriod; } private set { } }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public Int32 AccountingDate { get; set; }

        [DataMember]
        public string AccountingPeriod { get; set; }

        [DataMember]
        public Int32 LanguageId { get; set; }

        [DataMember]
        public Int32 AlternateLanguageId { get; set; }

        [DataMember]
        public string RememberMe { get; set; }

        [DataMember]
        public string RememberPwd { get; set; }

        [DataMember]
        public int OutletId { get; set; }

        [DataMember]
        public int CounterId { get; set; }

        [DataMember]
        public Boolean HideUnAuthorizedCompany { get; set; }

        [DataMember]
        public Boolean IsAccessCodeLogin { get; set; }

        [DataMember]
        public Boolean IsStartupDefaultCompany { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.CalendarType CalenderType { get; set; }

        [DataMember]
        public string UserDomainName { get; set; }

        [DataMember]
        public string MachineName { get; set; }
    }

    /// <summary>
    /// Repeats a subset of the RecentCompanyList fields: company code, both language ids, user
    /// name, remembered password, and outlet and counter ids, with no names, periods or flags.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RecentLoginDtls
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public Int32 AlternateLanguageId { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string RememberPwd { get; set; }

        [DataMember]
        public int OutletId { get; set; }

        [DataMember]
        public int CounterId { get; set; }
    }

    /// <summary>
    /// Carries the two recent lists side by side. Neither list is created here, so either may be
    /// null when the payload omits it, and nothing links an entry in one list to an entry in the
    /// other.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RecentCompanyWrapper
    {
        [DataMember]
        public List<RecentCompanyList> RecentCompanyList { get; set; }

        [DataMember]
        public List<RecentLoginDtls> RecentLoginList { get; set; }
    }
}
