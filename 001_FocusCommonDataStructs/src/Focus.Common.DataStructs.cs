/*
 * Defines the serializable data shapes that carry server settings, barcode templates, filters,
 * stock and account figures, and master id mappings, plus a few helpers. Most classes are property
 * bags marked with DataContract and DataMember, so DataContractSerializer sends only the members
 * marked that way. RedisConfig and InvBalances instead expose public fields. RegClass wraps the
 * Windows registry and logs write failures through FConvert. VoucherFields maps each posted
 * voucher field id and display name to a table.column tag by linear search over a fixed array.
 * EnumUtils converts between enum values, member names and Description texts, and AttachedMethods
 * exposes FConvert rounding and formatting as extension methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Connection details for one service endpoint, with IsConnected and ErrorMessage kept beside
    /// the address parts. The string members stay null until set and the two flags default to
    /// false.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class ServerDtls
    {
        [DataMemberAttribute()]
        public string Binding
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public bool IsDoNotCheck
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string ServerName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string VirtualDirectory
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public bool IsConnected
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string ErrorMessage
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds one ServerDtls per named service role. Every property is a reference that defaults to
    /// null, so a deserialized object can leave roles unset. A caller reading, for example,
    /// PayrollServer.ServerName must check the role for null first or get a NullReferenceException.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class ServSetting
    {
        [DataMemberAttribute()]
        public ServerDtls MasterServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls SecurityServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls TranSettingsServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CalendarServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls RDServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls DBMntServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CompanyServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CoreMastersServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CreditManagementServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls HomeServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls PayrollServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CommonServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls TransactionsServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls CoreTransactionsServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls DataManagementServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls POSServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls Organization
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls Synchronization
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls ScheduleServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls FixedAssetServer
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls RestaurantPOSServer
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same shape as ServSetting, but three roles hold arrays so each can list several servers. An
    /// array that was never assigned is null, not empty.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class MultiServerSetting
    {
        [DataMemberAttribute()]
        public ServerDtls[] MasterServers
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls[] RDServers
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public ServerDtls[] TransactionsServers
        {
            get;
            set;
        }
    }

    [Serializable]
    [DataContractAttribute()]
    public static class RegClass
    {
        /// <summary>
        /// Reads one registry value as text. Registry.GetValue returns null when the key is missing
        /// and returns the supplied default when the key exists but the value does not. Passing the
        /// sentinel default string lets both cases end as a null result. A stored value that equals
        /// that sentinel text also comes back as null. Non-string values go through ToString, so a
        /// DWORD of 5 yields "5". There is no catch here, so an invalid root in keyName throws to
        /// the caller.
        /// </summary>
        public static string GetValue(string keyName, string valueName)
        {
            object regValue = Registry.GetValue(keyName, valueName, "FocusDefVal");

            if (regValue == null || regValue.ToString() == "FocusDefVal")
                return null;
            else
                return regValue.ToString();
        }
        /// <summary>
        /// Writes a registry value. Registry.SetValue creates the key when it is absent and picks
        /// the registry kind from the runtime type of objValue: int becomes DWORD, string becomes a
        /// string value and string[] becomes a multi-string. Any exception, including access
        /// denied, is logged by message only, and the method then returns normally.
        /// </summary>
        public static void SetValue(string keyName, string valueName, object objValue)
        {
            try
            {
                Registry.SetValue(keyName, valueName, objValue);
            }
            catch (Exception ex)
            {
                FConvert.LogFile("Focus8.log", ex.Message);
            }
        }
    }

    /// <summary>
    /// A server and port held in public fields with no data contract. Port is a string, so callers
    /// convert it before using it as a number.
    /// </summary>
    [Serializable]
    public class RedisConfig
    {
        public string Server;
        public string Port;
    }

    /// <summary>
    /// Describes one barcode template: its char id, name, two flags, the ordered segments in
    /// BodyData, and the integer lists PackData and Products. The arrays default to null rather
    /// than empty.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class BarCodeGenerator
    {
        [DataMemberAttribute()]
        public char TemplateId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string TemplateName
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string InitialString
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool IsPackData
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Default
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public BarCodeBody[] BodyData
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int[] PackData
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int[] Products
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One body segment of a barcode template, made of three numeric settings: Field, a character
    /// count in NoOfChar held as a short, and Divider.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class BarCodeBody
    {
        [DataMemberAttribute()]
        public int Field
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public short NoOfChar
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int Divider
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The id, name and default flag of a template without its body or pack data, the same three
    /// members that BarCodeGenerator carries.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class BarCodeTemplate
    {
        [DataMemberAttribute()]
        public char TemplateId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string TemplateName
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Default
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Values and options for one pack barcode. It holds a product id, batch and units text, four
    /// double amounts, four separator flags (Spaces, Slash, Minus, Underscore) and three barcode
    /// strings.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class BarCodePackField
    {
        [DataMemberAttribute()]
        public string Batches
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public double Gross
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public double Quantity
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public double Rates
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int ProductId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public double RMA
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string Units
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Spaces
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Slash
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Minus
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public bool Underscore
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string Barcode1
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string Barcode2
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string Barcode3
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One filter condition on a field within a category. Operator, CompareWith and Conjuction are
    /// plain bytes, not enums, so any value from 0 to 255 deserializes without a range check.
    /// CompareValue is kept as text whatever the field's type.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class FilterData
    {
        [DataMemberAttribute()]
        public int CategoryId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int FieldId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public byte Operator
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public byte CompareWith
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public byte Conjuction
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public string CompareValue
        {
            get;
            set;
        }
    }

    #region "Posted Voucher Fields

    /// <summary>
    /// Fixed catalogue of posted voucher fields, each pairing an id and display name with a
    /// table.column tag in Tag. The array is an instance field, so each new VoucherFields builds
    /// its own copy of all 76 entries. Ids run from 1 to 76 in order, but every lookup searches by
    /// value rather than by position.
    /// </summary>
    public class VoucherFields
    {
        /// <summary>
        /// Several entries share a tag: ids 6 and 7 both map to tCore_Data.iDueDate, and 24 and 25
        /// both map to tCore_Indta.iUnit. A tag therefore does not identify one field. Entries with
        /// an empty Tag have no column and yield "" from GetTableName.
        /// </summary>
        IdNamePair[] arrFields = new IdNamePair[] {
            new IdNamePair {ID = 1, Name = "Document No", Tag = "tCore_Header.sVoucherNo"},
            new IdNamePair {ID = 2, Name = "Date", Tag = "tCore_Header.iDate"},
            new IdNamePair {ID = 3, Name = "Code", Tag = "tCore_Data.iCode"},
            new IdNamePair {ID = 4, Name = "BookNo", Tag = "tCore_Data.iBookNo"},
            new IdNamePair {ID = 5, Name = "Invoice No", Tag = "tCore_Data.iInvTag"},
            new IdNamePair {ID = 6, Name = "Due Date", Tag = "tCore_Data.iDueDate"},
            new IdNamePair {ID = 7, Name = "Body Due Date", Tag = "tCore_Data.iDueDate"},
            new IdNamePair {ID = 8, Name = "Production Batch", Tag = ""},
            new IdNamePair {ID = 9, Name = "Bom Size", Tag = ""},
            new IdNamePair {ID = 10, Name = "Header Currency", Tag = "tCore_Data_FX.iCurrencyId"},
            new IdNamePair {ID = 11, Name = "Exchange Rate", Tag = "tCore_Data_FX.fExchangeRate"},
            new IdNamePair {ID = 12, Name = "Body Code", Tag = "tCore_Data.iCode"},
            new IdNamePair {ID = 13, Name = "Body Batch No", Tag = ""},
            new IdNamePair {ID = 14, Name = "Body Currency", Tag = "tCore_Data_FX.iCurrencyId"},
            new IdNamePair {ID = 15, Name = "Body Exchange Rate", Tag = "tCore_Data_FX.fExchangeRate"},
            new IdNamePair {ID = 16, Name = "Body Amount", Tag = "tCore_Data.mAmount1"},
            new IdNamePair {ID = 17, Name = "Discount", Tag = ""},
            new IdNamePair {ID = 18, Name = "Debit", Tag = ""},
            new IdNamePair {ID = 19, Name = "Credit", Tag = ""},
            new IdNamePair {ID = 20, Name = "Update Stock", Tag = "tCore_Header.bUpdateStocks"},
            new IdNamePair {ID = 21, Name = "Raise Cash Receipt", Tag = ""},
            new IdNamePair {ID = 22, Name = "Reserve Quantity", Tag = ""},
            new IdNamePair {ID = 23, Name = "Product", Tag = "tCore_Indta.iProduct"},
            new IdNamePair {ID = 24, Name = "Unit", Tag = "tCore_Indta.iUnit"},
            new IdNamePair {ID = 25, Name = "Receipt/Issue", Tag = "tCore_Indta.iUnit"},
            new IdNamePair {ID = 26, Name = "Quantity", Tag = "tCore_Indta.fQuantity"},
            new IdNamePair {ID = 27, Name = "Rate", Tag = "tCore_Indta.mRate"},
            new IdNamePair {ID = 28, Name = "Gross", Tag = "tCore_Indta.mGross"},
            new IdNamePair {ID = 29, Name = "LC No", Tag = "tCore_Header_2.iLCNo"},
            new IdNamePair {ID = 30, Name = "Quantity breakup", Tag = ""},
            new IdNamePair {ID = 31, Name = "Rct/Issue_selection", Tag = ""},
            new IdNamePair {ID = 32, Name = "Paymentterms", Tag = "tCore_Header_2.iPaymentTerms"},
            new IdNamePair {ID = 33, Name = "Header Tag", Tag = ""},
            new IdNamePair {ID = 34, Name = "Body Tag", Tag = ""},
            new IdNamePair {ID = 35, Name = "Link", Tag = "tCore_Data_Links.iLink"},
            new IdNamePair {ID = 36, Name = "Mfg Date", Tag = ""},
            new IdNamePair {ID = 37, Name = "Expiry Date", Tag = ""},
            new IdNamePair {ID = 38, Name = "RMA No", Tag = "tCore_Rma.sRmaNo"},
            new IdNamePair {ID = 39, Name = "Body Book No", Tag = "tCore_Data.iBookNo"},
            new IdNamePair {ID = 40, Name = "Update FA", Tag = "tCore_Header.bUpdateFA"},
            new IdNamePair {ID = 41, Name = "Alternate Qty", Tag = "tCore_Indta.fAlternateQty"},
            new IdNamePair {ID = 42, Name = "Brs", Tag = "tCore_Data.bBrs"},
            new IdNamePair {ID = 43, Name = "Cancelled", Tag = "tCore_Header.bCancelled"},
            new IdNamePair {ID = 44, Name = "Checked", Tag = "tCore_Data.bChecked"},
            new IdNamePair {ID = 45, Name = "COGS", Tag = "tCore_Data.bCOGS"},
            new IdNamePair {ID = 46, Name = "Currrency Id", Tag = "tCore_Data_FX.iCurrencyId"},
            new IdNamePair {ID = 47, Name = "Entry Id", Tag = "tCore_Header.iEntryId"},
            new IdNamePair {ID = 48, Name = "FA Tag", Tag = "tCore_Header.bUpdateFA"},
            new IdNamePair {ID = 49, Name = "FxAmount1", Tag = "tCore_Data_FX.mFXAmount1"},
            new IdNamePair {ID = 50, Name = "FxAmount2", Tag = "tCore_Data_FX.mFxAmount2"},
            new IdNamePair {ID = 51, Name = "Inv Tag", Tag = "tCore_Data.iInvTag"},
            new IdNamePair {ID = 52, Name = "IsSetName", Tag = "tCore_Indta.bIsSetName"},
            new IdNamePair {ID = 53, Name = "Original Amount", Tag = "tCore_Data.mOriginalAmount"},
            new IdNamePair {ID = 54, Name = "Original Gross", Tag = "tCore_Data_FX.mOriginalGross"},
            new IdNamePair {ID = 55, Name = "Original Rate", Tag = "tCore_Data_FX.mOriginalRate"},
            new IdNamePair {ID = 56, Name = "PostCashEntry", Tag = "tCore_Header.bPostCashEntry"},
            new IdNamePair {ID = 57, Name = "Qc Done", Tag = "tCore_Indta.bQCDone"},
            new IdNamePair {ID = 58, Name = "Qc Pending", Tag = "tCore_Indta.bQCPending"},
            new IdNamePair {ID = 59, Name = "Quantity In Base", Tag = "tCore_Indta.fQuantityInBase"},
            new IdNamePair {ID = 60, Name = "Special Meaning", Tag = "tCore_Data.bSpecialMeaning"},
            new IdNamePair {ID = 61, Name = "Suspended", Tag = "tCore_Header.bSuspended"},
            new IdNamePair {ID = 62, Name = "Suspended Base SAved", Tag = "tCore_Data.bSuspendBaseSaved"},
            new IdNamePair {ID = 63, Name = "Suspended Link Saved", Tag = "tCore_Data.bSuspendLinkSaved"},
            new IdNamePair {ID = 64, Name = "Suspended Reservation", Tag = "tCore_Data.bSuspendReservation"},
            new IdNamePair {ID = 65, Name = "Suspended Update FA", Tag = "tCore_Data.bSuspendUpdateFA"},
            new IdNamePair {ID = 66, Name = "Suspended Update Stocks", Tag = "tCore_Data.bSuspendUpdateStocks"},
            new IdNamePair {ID = 67, Name = "Stock Value", Tag = "tCore_Indta.mStockValue"},
            new IdNamePair {ID = 68, Name = "Tag Id", Tag = ""},
            new IdNamePair {ID = 69, Name = "Tag Value", Tag = ""},
            new IdNamePair {ID = 70, Name = "TDS Cert Prepared", Tag = "tCore_Header.bTDSCertPrepared"},
            new IdNamePair {ID = 71, Name = "TDS Paid", Tag = "tCore_Header.bTDSPaid"},
            new IdNamePair {ID = 72, Name = "Type", Tag = "tCore_Data.iType"},
            new IdNamePair {ID = 73, Name = "User Id", Tag = "tCore_Header.iUserId"},
            new IdNamePair {ID = 74, Name = "Amount1", Tag = "tCore_Data.mAmount1"},
            new IdNamePair {ID = 75, Name = "Amount2", Tag = "tCore_Data.mAmount2"},
            new IdNamePair {ID = 76, Name = "Serial No", Tag = "tCore_Data.iSerialNo"}};

        /// <summary>
        /// Returns the display name for an id. An unknown id resolves to index 0, so
        /// GetFieldName(999) returns "Document No" instead of throwing.
        /// </summary>
        public string GetFieldName(int FieldId)
        {
            return arrFields[GetIndex(FieldId)].Name.ToString();

        }

        /// <summary>
        /// Reverse lookup by exact name: GetFieldId("Quantity") returns 26. A differently cased or
        /// unknown name such as "quantity" falls back to index 0 and returns 1.
        /// </summary>
        public int GetFieldId(string FieldName)
        {
            return arrFields[GetIndex(FieldName)].ID;
        }

        /// <summary>
        /// Returns the tag for an id; 27 gives "tCore_Indta.mRate". Ids whose Tag is empty give "",
        /// and unknown ids give the first entry's tag, "tCore_Header.sVoucherNo".
        /// </summary>
        public string GetTableName(int FieldId)
        {
            return Convert.ToString(arrFields[GetIndex(FieldId)].Tag);
        }

        /// <summary>
        /// Same result as the id overload, but found by display name; "Gross" gives
        /// "tCore_Indta.mGross".
        /// </summary>
        public string GetTableName(string FieldName)
        {
            return Convert.ToString(arrFields[GetIndex(FieldName)].Tag);
        }

        /// <summary>
        /// Linear scan that returns the first position whose ID matches. The value 0 means both
        /// "found in the first slot" and "not found", so the public lookups cannot tell those cases
        /// apart.
        /// </summary>
        private int GetIndex(int Id)
        {
            int i = 0;
            for (i = 0; i < arrFields.Length; i++)
            {
                if (arrFields[i].ID == Id)
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Same scan by Name, using string equality, which is ordinal and case-sensitive. A null
        /// Name matches no entry and so yields 0.
        /// </summary>
        private int GetIndex(string Name)
        {
            int i = 0;
            for (i = 0; i < arrFields.Length; i++)
            {
                if (arrFields[i].Name == Name)
                    return i;
            }
            return 0;
        }
    }

    #endregion

    /// <summary>
    /// Helpers that translate between enum values, member names and Description texts, and that
    /// list an enum's members as id/name pairs.
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// Returns the Description text for an enum value, the member name when that member has no
        /// Description, or string.Empty when the value matches no member. For example, with A = 1
        /// described as "Alpha" and B = 2 without a Description, A gives "Alpha", B gives "B" and
        /// an undefined value of 5 gives "".
        /// </summary>
        public static string DescriptionOf(Enum value)
        {
            // Enum.ToString gives the member name for a defined value; for an undefined value it
            // gives the number, and GetField then finds nothing. Of members that share a value, the
            // one that carries a Description is taken.
            var fieldInfo = Array.Find(value.GetType().GetFields(), f => f.IsLiteral && f.GetValue(null).Equals(value) && f.IsDefined(typeof(DescriptionAttribute), false)) ?? value.GetType().GetField(value.ToString());
            if (fieldInfo != null)
            {
                DescriptionAttribute[] attributes =
                    (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // DescriptionAttribute does not allow multiple instances on one member, so index 0
                // is the only one.
                return attributes.Length > 0 ? attributes[0].Description : value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Shorthand for the description-matching overload.
        /// </summary>
        public static object EnumOf(string value, Type enumType)
        {
            return EnumOf(value, enumType, true);
        }

        /// <summary>
        /// Walks member names in Enum.GetNames order and returns the first match, boxed as the enum
        /// type. It returns null when nothing matches, so callers must check before casting. In
        /// description mode, a member without a Description and without aliases compares as its own
        /// name, so bare names match too. Comparisons are ordinal and case-sensitive, a null value
        /// matches nothing, and a non-enum type makes Enum.GetNames throw ArgumentException.
        /// </summary>
        public static object EnumOf(string value, Type enumType, bool IsMatchWithDescription)
        {
            foreach (string str in System.Enum.GetNames(enumType))
            {
                if (IsMatchWithDescription)
                {
                    // Members that share one numeric value give the description of the one that carries it.
                    if (DescriptionOf((Enum)System.Enum.Parse(enumType, str)).Equals(value))
                        return System.Enum.Parse(enumType, str);
                }
                else if (str.Equals(value))
                    return System.Enum.Parse(enumType, str);
            }

            return null;
        }
        /// <summary>
        /// Builds one IdNamePair per member name in Enum.GetNames order. Only the type of objEnum
        /// is used, so any value of the enum will do. ID comes from unboxing the parsed value
        /// straight to int, which works only when the enum's underlying type is int; a byte- or
        /// long-based enum throws InvalidCastException. Aliases that share a value each produce
        /// their own entry with the same ID.
        /// </summary>
        public static IdNamePair[] GetEnumMembers(object objEnum, bool IsDisplayDescription)
        {
            Type type = objEnum.GetType();
            List<IdNamePair> lstIdNames = new List<IdNamePair>();

            foreach (string str in System.Enum.GetNames(type))
            {
                lstIdNames.Add(new IdNamePair
                {
                    Name = IsDisplayDescription ? DescriptionOf((Enum)System.Enum.Parse(type, str)) : str,
                    ID = (int)System.Enum.Parse(type, str)
                });
            }
            return lstIdNames.ToArray();
        }
    }

    /// <summary>
    /// Plain record with an int date and four decimal figures in public fields, and no
    /// serialization attributes.
    /// </summary>
    public class InvBalances
    {
        public int iDate;
        public decimal dQiss;
        public decimal dQrec;
        public decimal dRate;
        public decimal dAltQty;
    }

    /// <summary>
    /// Only Product, RowsSelected, AccountingDate and ExtraFields are data members. LanguageId,
    /// AltLanguageId and UserId are skipped by DataContractSerializer and arrive as 0 on the
    /// receiving side, though XmlSerializer and the [Serializable] path still include them.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class InputStockData
    {
        [DataMemberAttribute()]
        public int Product
        {
            get;
            set;
        }

        public int LanguageId
        {
            get;
            set;
        }

        public int AltLanguageId
        {
            get;
            set;
        }

        public int UserId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int RowsSelected
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int AccountingDate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int[] ExtraFields
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Mostly decimal figures, but OpeningStock and QuantitySoldTillDate are double. C# has no
    /// implicit conversion between double and decimal, so totals mixing them need an explicit cast.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class StockData
    {
        [DataMemberAttribute()]
        public double OpeningStock
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal Quantity
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal AlternateQuantity
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal ReservedQuantity
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal ReservedInSalesOrder
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal Value
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal AltQuantity
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal Internal
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal PurchaseOrdered
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal SalesOrdered
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal QuantityToBeOrdered
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal QuantityPurchasedTillDate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public double QuantitySoldTillDate
        {
            get;
            set;
        }

        /// <summary>
        /// This array and ExtraValues default to null rather than empty, as does ErrorMessage.
        /// </summary>
        [DataMemberAttribute()]
        public LastPurchasesNSales[] arrPurchaseNSales
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public IdValuePair[] ExtraValues
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string ErrorMessage
        {
            get;
            set;
        }        
    }

    /// <summary>
    /// One purchase or sale row in which every figure, date and quantity is a string, so numeric
    /// use requires parsing first. bPruchaseOrSales is the only non-string member.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class LastPurchasesNSales
    {
        [DataMemberAttribute()]
        public string Date
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Voucher
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Vendor
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Quantity
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string QuantityInBase
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Rate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Currency
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public Boolean bPruchaseOrSales
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Unit
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds account figures in three forms. OpeningBalance, Debit, Credit and Balance are double,
    /// and the same four come again as decimals with Tran and Local suffixes. PDCBalance also has
    /// Tran and Local variants, all decimal. As in StockData, combining double and decimal members
    /// needs explicit casts.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class TransData
    {
        [DataMemberAttribute()]
        public double OpeningBalance
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public double Debit
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public double Credit
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public double Balance
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal OpeningBalanceTran
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal DebitTran
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal CreditTran
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal BalanceTran
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal OpeningBalanceLocal
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal DebitLocal
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal CreditLocal
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal BalanceLocal
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public decimal PDCBalance
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public decimal PDCBalanceTran
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public decimal PDCBalanceLocal
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public string Error
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public TopCreditNDebitDetails[] arrTopCreditNDebitDetails
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public IdValuePair[] ExtraValues
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One row of a top debit and credit list. CrDr text and the IsDebit flag are separate members
    /// and are set independently.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class TopCreditNDebitDetails
    {
        [DataMemberAttribute()]
        public string Date
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Voucher
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Account
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string CrDr
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public bool IsDebit
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Groups old-to-new id pairs under a master type id and an old type id, using an array.
    /// FailedMasterIdCollection below uses a List instead, which can grow through Add while entries
    /// are gathered. Both collections stay null until assigned.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class MasterIdCollection
    {
        [DataMemberAttribute()]
        public int MasterTypeId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int OldMasterTypeId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public MasterIDs[] MasterIDs
        {
            get;
            set;
        }
    }

    [Serializable]
    [DataContractAttribute()]
    public class FailedMasterIdCollection
    {
        [DataMemberAttribute()]
        public int MasterTypeId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public List<MasterIDs> MasterIDs
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One id mapping from OldMasterId to NewMasterId; IsNew defaults to false.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class MasterIDs
    {
        [DataMemberAttribute()]
        public int OldMasterId
        {
            get;
            set;
        }
        [DataMemberAttribute()]
        public int NewMasterId
        {
            get;
            set;
        }

        [DataMemberAttribute]
        public bool IsNew
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Currency settings: an id, RoundingType as a raw byte rather than the RoundingType enum, a
    /// count of decimals, a symbol and a GeneralRoundOff amount. XmlSerializer marks a derived
    /// instance written in place of this type with an xsi:type attribute.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(LocalCurrency))]
    [DataContractAttribute()]
    public class DefaultCurrency
    {
        [DataMemberAttribute()]
        public int CurrencyId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public byte RoundingType
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int NoofDecimals
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string Symbol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal GeneralRoundOff
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The XmlInclude on DefaultCurrency lets XmlSerializer handle this derived type where the base
    /// type is expected.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DefaultCurrency))]
    [DataContractAttribute()]
    public class LocalCurrency : DefaultCurrency
    {
        /// <summary>
        /// The only member a LocalCurrency adds to the inherited settings.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ExchangeRate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Extension-method wrappers so a number can call FConvert rounding and formatting directly, as
    /// in amount.RoundOff(2, type).
    /// </summary>
    public static class AttachedMethods
    {
        /// <summary>
        /// Passes the value, place count and rounding type through to FConvert.RoundOff unchanged.
        /// </summary>
        public static double RoundOff(this double dActualNumber, int iNumPlaces, RoundingType RoundingType)
        {
            return FConvert.RoundOff(dActualNumber, iNumPlaces, RoundingType);
        }

        /// <summary>
        /// The second argument here is a double rather than an int place count, and the value
        /// passes through double. Digits beyond what a double holds, about 15 to 17 significant
        /// ones, are lost. A result outside decimal range, or NaN, throws OverflowException on the
        /// cast back. Since int converts implicitly to double, calling RoundOff(2, t) on a decimal
        /// binds here with dRoundOffTo equal to 2.0.
        /// </summary>
        public static decimal RoundOff(this decimal dActualNumber, double dRoundOffTo, RoundingType RoundingType)
        {
            return (decimal)FConvert.RoundOff((double)dActualNumber, dRoundOffTo, RoundingType);
        }

        /// <summary>
        /// FConvert.AddDecimalInColumn takes the precision first, so the wrapper swaps the order:
        /// 1.5.AddDecimalInColumn(2) calls FConvert.AddDecimalInColumn(2, 1.5).
        /// </summary>
        public static string AddDecimalInColumn(this double dValue, int iDecimalPrecision)
        {
            return FConvert.AddDecimalInColumn(iDecimalPrecision, dValue);
        }

        /// <summary>
        /// Same argument swap for decimal values, which are passed on as decimal without
        /// conversion.
        /// </summary>
        public static string AddDecimalInColumn(this decimal dValue, int iDecimalPrecision)
        {
            return FConvert.AddDecimalInColumn(iDecimalPrecision, dValue);
        }
    }

    /// <summary>
    /// One formula variable entry: its order, name, abbreviation, a Body flag, an Int16 category,
    /// its FieldType and a master type id, all sent as data members.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public class FormulaVariables
    {
        [DataMemberAttribute()]
        public int FieldOrder
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string FieldName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string FieldAbbr
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public bool Body
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public Int16 Category
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public FieldType IFieldType
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int MasterType
        {
            get;
            set;
        }
    }
}
