/*
 * Defines classes that mirror XML documents for link and authorization settings, read and written
 * with XmlSerializer rather than data contracts. Linkcompanies and Authcompanies are the roots:
 * each holds companies carrying link definitions or authorization levels, and LinkCompany can nest
 * child companies to any depth. Arrays without an XmlElement attribute get a wrapper element named
 * after the property, with items named after their type. Attributed ones appear instead as
 * repeated elements directly under the parent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Pairs an id with a sequence number as two public fields rather than properties.
    /// </summary>
    public class CNodeIDSeq
    {
        public int iId;
        public int iSeq;
    }

    #region Links

    public class Linkcompanies
    {
        /// <summary>
        /// XmlElement on the array removes the wrapper, so the XML holds one company element per
        /// LinkCompany directly under the root.
        /// </summary>
        [XmlElement("company")]
        public LinkCompany[] company { get; set; }
    }

    public class LinkCompany
    {
        /// <summary>
        /// Company code
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// List of Link Links
        /// </summary>
        public Childlink[] Links { get; set; }

        /// <summary>
        /// List of Company Codes for given company
        /// </summary>
        public LinkCompany[] companychild { get; set; }

    }
    /// <summary>
    /// Describes one link between a Base id and a Link id with its name, value and field ids, and
    /// keeps its switches in the nested Flags and MoreFlags objects; those are ints, not booleans,
    /// so any number the XML gives is kept as is.
    /// </summary>
    public class Childlink
    {
        public int Base { get; set; }

        public int Link { get; set; }

        /// <summary>
        /// New Link name
        /// </summary>
        public string LinkName { get; set; }

        public int Value { get; set; }

        public int LinkField { get; set; }

        public int FilterFld { get; set; }

        public Flags Flags { get; set; }

        public MoreFlags MoreFlags { get; set; }
    }
    public class Flags
    {
        public int Account { get; set; }

        public int Product { get; set; }

        public int Tag1 { get; set; }

        public int Tag2 { get; set; }

        public int Tag3 { get; set; }

        public int Tag4 { get; set; }

        public int QtyCantExceed { get; set; }

        public int AutoLoad { get; set; }

        public int BaseCantBeEdited { get; set; }

        public int Tag5 { get; set; }

        public int Tag6 { get; set; }

        public int Tag7 { get; set; }

        public int Tag8 { get; set; }

        public int LoadFromTheBase { get; set; }

        public int LoadOnly { get; set; }
    }
    public class MoreFlags
    {
        public int DefaultFor { get; set; }

        public int CloseLinkOnExpiry { get; set; }

        public int LinkOptional { get; set; }

        public int DonotclubLinkswithacommonBase { get; set; }

        public int DoNotAllowSelectionIfLinkFieldsAreNotSelected { get; set; }

        public int RecheckBeforeSavingIfTheLinklIsConsumedElseWhereOnTheNetwork { get; set; }

        public int ConsolidateOnDocumentWhenDisplayingInSelection { get; set; }

        public int BaseCantBeDeleted { get; set; }

        public int Limitthependinglinksinthepopupbasedondate { get; set; }

        public int Rest { get; set; }
    }

    #endregion Links

    #region Authorization

    public class Authcompanies
    {
        [XmlElement("company")]
        public AuthCompany[] company { get; set; }
    }

    public class AuthCompany
    {
        /// <summary>
        /// Company code
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// Without XmlElement, Authorization is written as an Authorization wrapper holding one
        /// AuthLevel element per level.
        /// </summary>
        public AuthLevel[] Authorization { get; set; }
    }

    public class AuthLevel
    {
        public string Condition { get; set; }

        public string PopupMsg { get; set; }

        /// <summary>
        /// Permission
        /// </summary>
        public string Permission { get; set; }

        public AuthFlags Flags { get; set; }

        /// <summary>
        /// Priority and LevelNo are bytes, so their XML values must fit 0 to 255 or deserialization
        /// fails.
        /// </summary>
        public byte Priority { get; set; }

        public byte LevelNo { get; set; }

        public LoginIDs LoginIDs { get; set; }
    }

    /// <summary>
    /// With XmlElement on the list, each id appears as its own LoginID element directly inside
    /// LoginIDs, with no further wrapper.
    /// </summary>
    public class LoginIDs
    {
        /// <summary>
        /// LoginID
        /// </summary>
        [XmlElement("LoginID")]
        public List<int> Loginiii { get; set; }
    }

    /// <summary>
    /// Every switch here is a byte limited to 0 to 255; only Unused is an int.
    /// </summary>
    public class AuthFlags
    {
        public byte Fa { get; set; }

        public byte Inventory { get; set; }

        public byte Links { get; set; }

        public byte Email { get; set; }

        public byte AutoAuth { get; set; }

        public byte FullAuth { get; set; }

        public byte Alert { get; set; }

        public int Unused { get; set; }
    }

    #endregion Authorization
}
