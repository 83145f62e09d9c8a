/*
 * Defines VTFIELDID, a set of integer field identifiers, each with a DescriptionAttribute caption
 * that can be read through reflection. Every member up to FDF_REFERENCE_DUE_DATE_Details also
 * carries [EnumMember], so a DataContractSerializer writes and reads it by its member name. Most
 * values are implicit: they count up by one from FDF_DOCUMENTNO = 1, with explicit restarts at 92
 * and 100. The trailing alias names reuse values that already exist, so they add names but no new
 * identifiers.
 */
namespace Focus.Common.DataStructs
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// With [DataContract] on an enum, the DataContractSerializer only knows members marked
    /// [EnumMember]. An unmarked member's value cannot be written or read by that serializer, even
    /// though it is a valid C# value.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum VTFIELDID
    {
        /// <summary>
        /// Numbering starts at 1, so default(VTFIELDID), which is 0, matches no member.
        /// Enum.IsDefined returns false for it, and ToString yields "0".
        /// </summary>
        [EnumMember]
        [Description("Document number")]
        FDF_DOCUMENTNO = 1,

        /// <summary>
        /// FDF_DATE takes 2 implicitly. VTFIELD_DATE, VTFIELDID_DATE and VTFCheckDate01 at the end
        /// of the enum all share that value.
        /// </summary>
        [EnumMember]
        [Description("Document date")]
        FDF_DATE,

        /// <summary>
        /// FDF_CODE is 3. VTFIELDID_ACCOUNT and VTFIELD_ACCOUNT2 below are aliases of this value.
        /// </summary>
        [EnumMember]
        [Description("Code account")]
        FDF_CODE,

        [EnumMember]
        [Description("Book account")]
        FDF_BOOKNO,

        /// <summary>
        /// FDF_AGAINSTINVOIVENO is 5. An [EnumMember] without a Value uses the member name exactly
        /// as spelled as its serialized name. Renaming the member therefore changes what the
        /// serializer writes and accepts.
        /// </summary>
        [EnumMember]
        [Description("Against invoice number")]
        FDF_AGAINSTINVOIVENO,

        [EnumMember]
        [Description("Document due date")]
        FDF_DUEDATE,

        [EnumMember]
        [Description("Due date of body")]
        FDF_BODYDUEDATE,

        [EnumMember]
        [Description("Prodcuction batch number")]
        FDF_PRODBATCH,

        /// <summary>
        /// FDF_BOMSIZE is 9. It is a separate identifier from FDF_BOMNAME (194) near the end.
        /// </summary>
        [EnumMember]
        [Description("Size of Bill of material")]
        FDF_BOMSIZE,

        [EnumMember]
        [Description("Currency in header")]
        FDF_HEADERCURRENCY,

        [EnumMember]
        [Description("exchnge rate of header currency")]
        FDF_EXCHANGERATE,

        [EnumMember]
        [Description("Code account in body")]
        FDF_BODYCODE,

        [EnumMember]
        [Description("Batch number in body")]
        FDF_BODYBATCHNO,

        [EnumMember]
        [Description("Currency in body")]
        FDF_BODYCURRENCY,

        [EnumMember]
        [Description("Exchange rate of body currency")]
        FDF_BODYEXCHANGERATE,

        [EnumMember]
        [Description("Amount in body")]
        FDF_BODYAMOUNT,

        [EnumMember]
        [Description("Discount based on credit days")]
        FDF_CREDITDAYSBASEDDISCOUNT,

        [EnumMember]
        [Description("Journal debit of body")]
        FDF_BODYJRNDEBIT,

        [EnumMember]
        [Description("Journal credit of body")]
        FDF_BODYJRNCREDIT,

        [EnumMember]
        [Description("Update stocks")]
        FDF_UPDATESTOCKS,

        [EnumMember]
        [Description("Raise cash receipt")]
        FDF_RAISECASHCONTRA,

        [EnumMember]
        [Description("Reserve quantity")]
        FDF_RESERVEQUANTITY,

        /// <summary>
        /// FDF_BODYPRODUCT takes 23 by counting on from 1. VTFIELDID_INV_ITEM is the same value
        /// under another name.
        /// </summary>
        [EnumMember]
        [Description("Product")]
        FDF_BODYPRODUCT,

        [EnumMember]
        [Description("Unit")]
        FDF_BODYUNITS,

        [EnumMember]
        [Description("Receipt issue")]
        FDF_BODYRCTISSUE,

        [EnumMember]
        [Description("Quantity")]
        FDF_BODYQUANTITY,

        [EnumMember]
        [Description("Rate")]
        FDF_BODYRATE,

        [EnumMember]
        [Description("Gross")]
        FDF_BODYGROSS,

        [EnumMember]
        [Description("Letter of credit number")]
        FDF_LCNUMBER,

        [EnumMember]
        [Description("Quantity Breakup")]
        FDF_JOOTEINPUT,

        [EnumMember]
        [Description("Receipt / issue used in production process")]
        FDF_RCTISSUESELECTION,

        [EnumMember]
        [Description("Payment terms")]
        FDF_PMTTERMS,

        [EnumMember]
        [Description("Header tag")]
        FDF_HEADERTAG,

        [EnumMember]
        [Description("Body tag")]
        FDF_BODYTAG,

        [EnumMember]
        [Description("Link")]
        FDF_LINK,

        [EnumMember]
        [Description("Manufacturing date")]
        FDF_MFGDATE,

        [EnumMember]
        [Description("Expiry date")]
        FDF_EXPDATE,

        [EnumMember]
        [Description("Return merchandise authorisation number")]
        FDF_RMANO,

        [EnumMember]
        [Description("Book account in body")]
        FDF_BODYBOOKNO,

        [EnumMember]
        [Description("Update financial account")]
        FDF_UPDATEFA,

        [EnumMember]
        [Description("Alternate quantity")]
        FDF_BODYALTQUANTITY,

        [EnumMember]
        [Description("Bank reconcile statement")]
        FDF_BRS,

        [EnumMember]
        [Description("Cancelled")]
        FDF_CANCELLED,
        /// <summary>
        /// FDF_CHECKED is 44. Inserting or removing any member above it would shift this value and
        /// every later implicit one.
        /// </summary>
        [EnumMember]
        [Description("Checked")]
        FDF_CHECKED,

        [EnumMember]
        [Description("Cost of goods sale")]
        FDF_COGS,

        /// <summary>
        /// FDF_CURRRENCY_ID is 46. Its serialized name keeps the triple R as written.
        /// </summary>
        [EnumMember]
        [Description("Currency id")]
        FDF_CURRRENCY_ID,

        [EnumMember]
        [Description("Entry id")]
        FDF_ENTRY_ID,

        [EnumMember]
        [Description("Financial accounting tag")]
        FDF_FATAG,

        [EnumMember]
        [Description("Screen amount")]
        FDF_SCREEN_AMOUNT,

        [EnumMember]
        [Description("Screen net amount")]
        FDF_SCREEN_NET_AMOUNT,

        [EnumMember]
        [Description("Inventory tag")]
        FDF_INVTAG,

        [EnumMember]
        [Description("Product set name")]
        FDF_ISSETNAME,

        [EnumMember]
        [Description("Original amount")]
        FDF_ORIGINAL_AMOUNT,

        [EnumMember]
        [Description("Original gross")]
        FDF_ORIGINAL_GROSS,

        [EnumMember]
        [Description("Original rate")]
        FDF_ORIGINAL_RATE,

        [EnumMember]
        [Description("Post cash entry")]
        FDF_POSTCASHENTRY,

        [EnumMember]
        [Description("Quality of control done")]
        FDF_QCSTATUS,

        [EnumMember]
        [Description("Quality of control pending")]
        FDF_QC_PENDING,

        [EnumMember]
        [Description("Quantity in base")]
        FDF_QUANTITY_IN_BASE,

        [EnumMember]
        [Description("Special meaning")]
        FDF_SPECIAL_MEANING,

        [EnumMember]
        [Description("Suspended")]
        FDF_SUSPENDED,

        [EnumMember]
        [Description("Suspended base saved")]
        FDF_SUSPENDED_BASE_SAVED,

        [EnumMember]
        [Description("Suspended link saved")]
        FDF_SUSPENDED_LINK_SAVED,

        [EnumMember]
        [Description("Suspended reservation")]
        FDF_SUSPENDED_RESERVATION,

        [EnumMember]
        [Description("Suspended update financial accounting")]
        FDF_SUSPENDED_UPDATE_FA,

        [EnumMember]
        [Description("Sispended update stock")]
        FDF_SUSPENDED_UPDATE_STOCK,

        [EnumMember]
        [Description("Stock value")]
        FDF_STOCK_VALUE,

        [EnumMember]
        [Description("Tag id")]
        FDF_TAG_ID,

        [EnumMember]
        [Description("Tag value")]
        FDF_TAG_VALUE,

        [EnumMember]
        [Description("Tax deducted at source certificate prepared")]
        FDF_TDS_CERT_PREPARED,

        [EnumMember]
        [Description("Tax deducted at source paid")]
        FDF_TDS_PAID,

        [EnumMember]
        [Description("Type")]
        FDF_TYPE,

        [EnumMember]
        [Description("User id")]
        FDF_USER_ID,

        /// <summary>
        /// FDF_AMOUNT1 is 74, and FDF_BODYNET right after it is 75.
        /// </summary>
        [EnumMember]
        [Description("Amount1")]
        FDF_AMOUNT1,

        [EnumMember]
        [Description("Net amount")]
        FDF_BODYNET,

        [EnumMember]
        [Description("Serial number")]
        FDF_SERIAL_NO,

        [EnumMember]
        [Description("Batch quantity")]
        FDF_BATCH_QUANTITY,

        [EnumMember]
        [Description("Modified by")]
        FDF_MODIFIED_BY,

        [EnumMember]
        [Description("Created date")]
        FDF_CREATED_DATE,

        [EnumMember]
        [Description("Document time")]
        FDF_TIME,

        /// <summary>
        /// FDF_MODIFIED_DATE is 81. AlteredDate at the end of the enum is an alias of this value.
        /// </summary>
        [EnumMember]
        [Description("Modifed date")]
        FDF_MODIFIED_DATE,

        [EnumMember]
        [Description("Modified time")]
        FDF_MODIFIED_TIME,

        [EnumMember]
        [Description("Reference")]
        FDF_REFERENCE,

        [EnumMember]
        [Description("Bins 2")]
        FDF_BINS2,

        /// <summary>
        /// FDF_BINS is 85. FDF_BODYBINS (162) has the same "Bins" caption, so a lookup from caption
        /// text back to a member does not give a single answer.
        /// </summary>
        [EnumMember]
        [Description("Bins")]
        FDF_BINS,

        [EnumMember]
        [Description("Header inventory tag")]
        FDF_HEADERINVTAG,

        [EnumMember]
        [Description("Body inventory tag")]
        FDF_BODYINVTAG,

        [EnumMember]
        [Description("Department appropriation")]
        FDF_DEPTAPPROP,

        /// <summary>
        /// FDF_MAXQTYRELEASE is 89. FDF_BALANCERELEASEQTY (115) carries the identical caption, so
        /// the two are told apart by value or name only.
        /// </summary>
        [EnumMember]
        [Description("Maximum quantity release")]
        FDF_MAXQTYRELEASE,

        /// <summary>
        /// FDF_TRANSACTIONID is 90, the last value of the first implicit run from 1.
        /// </summary>
        [EnumMember]
        [Description("Transaction id")]
        FDF_TRANSACTIONID,

        /// <summary>
        /// The explicit 92 leaves 91 without a member. A cast such as (VTFIELDID)91 is legal C#,
        /// but Enum.IsDefined returns false for it, ToString gives "91", and the
        /// DataContractSerializer has no name for it.
        /// </summary>
        [EnumMember]
        [Description("Release Alloc")]
        FDF_RELEASEALLOC = 92,

        [EnumMember]
        [Description("Local net amount")]
        FDF_LOCAL_NETAMOUNT,

        [EnumMember]
        [Description("Local gross amount")]
        FDF_LOCAL_GROSSAMOUNT,

        /// <summary>
        /// FDF_AUTH_STATUS is 95. The implicit run 92 to 95 ends here.
        /// </summary>
        [EnumMember]
        [Description("Authorization status")]
        FDF_AUTH_STATUS,


        /// <summary>
        /// The explicit 100 restarts numbering, so 96 through 99 have no member. The loyalty point
        /// fields that follow run from 100 to 107.
        /// </summary>
        [EnumMember]
        [Description("Member point")]
        FDF_MEMBER_POINT = 100,

        [EnumMember]
        [Description("Redeemed point")]
        FDF_REDEEMED_POINT,

        [EnumMember]
        [Description("Point opening balance")]
        FDF_POINT_OPENING_BALANCE,

        [EnumMember]
        [Description("Earned point")]
        FDF_EARNED_POINT,

        [EnumMember]
        [Description("Point expiry date")]
        FDF_POINT_EXPIRY_DATE,

        [EnumMember]
        [Description("Point status")]
        FDF_POINT_STATUS,

        [EnumMember]
        [Description("Point reversal")]
        FDF_POINT_REVERSAL,

        [EnumMember]
        [Description("Point balance")]
        FDF_POINT_BALANCE,

        /// <summary>
        /// FDF_BATCHRATE is 108, with FDF_BATCHRATE1 at 109 and FDF_BATCHRATE2 at 110.
        /// </summary>
        [EnumMember]
        [Description("Batch Rate")]
        FDF_BATCHRATE,
        [EnumMember]
        [Description("Batch Rate1")]
        FDF_BATCHRATE1,
        [EnumMember]
        [Description("Batch Rate2")]
        FDF_BATCHRATE2,

        [EnumMember]
        [Description("Formula")]
        FDF_FORMULAFIELD,

        [EnumMember]
        [Description("Reference 2")]
        FDF_REFERENCE2,

        /// <summary>
        /// FDF_AVERAGERATE is 113. FDF_AVGRATE (182) has the same "Average rate" caption but is a
        /// different value.
        /// </summary>
        [EnumMember]
        [Description("Average rate")]
        FDF_AVERAGERATE,

        [EnumMember]
        [Description("Voucher type")]
        FDF_VOUCHERTYPE,

        /// <summary>
        /// FDF_BALANCERELEASEQTY is 115. Its caption matches FDF_MAXQTYRELEASE at 89.
        /// </summary>
        [EnumMember]
        [Description("Maximum quantity release")]
        FDF_BALANCERELEASEQTY,

        [EnumMember]
        [Description("Voucher print count")]
        FDF_PRINTCOUNT,

        [EnumMember]
        [Description("Voucher revision number")]
        FDF_REVISION_NO,

        /// <summary>
        /// The scheme fields start here, at 118 for FDF_SCHEME_NAME, and run to
        /// FDF_SCHEME_BANKCARDNAME at 126.
        /// </summary>
        [EnumMember]
        [Description("Scheme name")]
        FDF_SCHEME_NAME,
        [EnumMember]
        [Description("Scheme type")]
        FDF_SCHEME_TYPE,

        [EnumMember]
        [Description("Scheme promotion type")]
        FDF_SCHEME_PROMOTIONTYPE,

        [EnumMember]
        [Description("Scheme item")]
        FDF_SCHEME_ITEM,

        [EnumMember]
        [Description("Scheme free quantity")]
        FDF_SCHEME_FREEQTY,

        [EnumMember]
        [Description("Scheme discount")]
        FDF_SCHEME_DISCOUNT,

        [EnumMember]
        [Description("Scheme implementation type")]
        FDF_SCHEME_IMPLEMENTATIONTYPE,

        [EnumMember]
        [Description("Scheme payment type")]
        FDF_SCHEME_PAYMENTTYPE,

        [EnumMember]
        [Description("Scheme bank/card name")]
        FDF_SCHEME_BANKCARDNAME,


        /// <summary>
        /// FDF_MASTER_ALIAS is 127. VTFIELD_ALIAS at the end names the same value.
        /// </summary>
        [EnumMember]
        [Description("Master alias")]
        FDF_MASTER_ALIAS,

        [EnumMember]
        [Description("Master group level")]
        FDF_MASTER_LEVEL,

        [EnumMember]
        [Description("RFID")]
        FDF_RFID,

        [EnumMember]
        [Description("Skid")]
        FDF_SKID,

        [EnumMember]
        [Description("Buying Rate")]
        FDF_BUYING_RATE,

        [EnumMember]
        [Description("Selling Rate")]
        FDF_SELLING_RATE,

        /// <summary>
        /// The reference fields run from FDF_REFERENCE_DETAILS at 133 to FDF_REFERENCE_LOCAL_AMOUNT
        /// at 142.
        /// </summary>
        [EnumMember]
        [Description("Reference Details")]
        FDF_REFERENCE_DETAILS,

        [EnumMember]
        [Description("Reference Number")]
        FDF_REFERENCE_NUMBER,

        [EnumMember]
        [Description("Reference Date")]
        FDF_REFERENCE_DATE,

        [EnumMember]
        [Description("Reference Amount")]
        FDF_REFERENCE_AMOUNT,

        [EnumMember]
        [Description("Reference Bill Number")]
        FDF_REFERENCE_BILL_NUMBER,

        [EnumMember]
        [Description("Reference Doc. Number")]
        FDF_REFERENCE_DOC_NUMBER,

        /// <summary>
        /// FDF_REFERENCE_DUE_DATE is 139. FDF_REFERENCE_DUE_DATE_Details (193) is a separate value,
        /// not an alias.
        /// </summary>
        [EnumMember]
        [Description("Reference Due-Date")]
        FDF_REFERENCE_DUE_DATE,

        [EnumMember]
        [Description("Reference Account")]
        FDF_REFERENCE_ACCOUNT,

        [EnumMember]
        [Description("Reference Base Amount")]
        FDF_REFERENCE_BASE_AMOUNT,

        [EnumMember]
        [Description("Reference Local Amount")]
        FDF_REFERENCE_LOCAL_AMOUNT,


        /// <summary>
        /// FDF_BASE_LINK_DOC_NUMBER is 143, and FDF_BASE_LINK_DOC_DATE is 144.
        /// </summary>
        [EnumMember]
        [Description("Link Document Number")]
        FDF_BASE_LINK_DOC_NUMBER,

        [EnumMember]
        [Description("Link Date")]
        FDF_BASE_LINK_DOC_DATE,

        [EnumMember]
        [Description("exchnge rate of local currency")]
        FDF_LOCEXCHANGERATE,

        [EnumMember]
        [Description("Reservation Batch no")]
        FDF_RESERVATIONBATCHNO,
        [EnumMember]
        [Description("Role")]
        FDF_MODIFIED_BY_ROLE,

        /// <summary>
        /// The five user value fields take 148 through 152 in order.
        /// </summary>
        [EnumMember]
        [Description("User value 1")]
        FDF_USERVAL1,
        [EnumMember]
        [Description("User value 2")]
        FDF_USERVAL2,
        [EnumMember]
        [Description("User value 3")]
        FDF_USERVAL3,
        [EnumMember]
        [Description("User value 4")]
        FDF_USERVAL4,
        [EnumMember]
        [Description("User value 5")]
        FDF_USERVAL5,

        [EnumMember]
        [Description("Authorize by")]
        FDF_AUTH_BYUSER,

        [EnumMember]
        [Description("Footer value")]
        FDF_FOOTERVALUE,

        [EnumMember]
        [Description("Local Footer value")]
        FDF_LOCALFOOTERVALUE,

        [EnumMember]
        [Description("Transaction footer value")]
        FDF_TRANFOOTERVALUE,

        [EnumMember]
        [Description("Voucher name")]
        FDF_VOUCHERNAME,

        [EnumMember]
        [Description("Voucher abbreviation")]
        FDF_VOUCHERABBR,

        [EnumMember]
        [Description("Default status")]
        FDF_DEFSTAT,

        [EnumMember]
        [Description("Item budget")]
        FDF_MASTER_BUDGET,

        [EnumMember]
        [Description("Authorize remarks")]
        FDF_AUTH_REMARKS,

        [EnumMember]
        [Description("Bins")]
        FDF_BODYBINS,

        /// <summary>
        /// FDF_BASE_LINK_STATUS is 163. FDF_LINK_STATUS (173) shares its caption but not its value.
        /// </summary>
        [EnumMember]
        [Description("Link status")]
        FDF_BASE_LINK_STATUS,

        /// <summary>
        /// From here to FDF_CHEQUE_STATUS, members have the [EnumMember] mark. They take the
        /// next sequential numbers, and the DataContractSerializer can send them.
        /// </summary>
        [EnumMember]
        [Description("Authorize date")]
        FDF_AUTH_DATE,

        /// <summary>
        /// FDF_AUTH_DATE is 164, so FDF_AUTH_TIME follows at 165.
        /// </summary>
        [EnumMember]
        [Description("Authorize time")]
        FDF_AUTH_TIME,

        [EnumMember]
        [Description("Voucher email count")]
        FDF_EMAILCOUNT,

        [EnumMember]
        [Description("Process Id Field For Production Process wise")]
        FDF_PROD_PROCESS,

        [EnumMember]
        [Description("Opening stock quantity")]
        FDF_OP_STOCK_QUANTITY,

        [EnumMember]
        [Description("Opening stock value")]
        FDF_OP_STOCK_VALUE,

        [EnumMember]
        [Description("Product Image")]
        FDF_PRODUCT_IMAGE,

        [EnumMember]
        [Description("Voucher net amount")]
        FDF_VOUCHER_AMOUNT,

        [EnumMember]
        [Description("Voucher alias")]
        FDF_VOUCHERALIAS,

        /// <summary>
        /// The caption repeats the one on FDF_BASE_LINK_STATUS. Both members have the [EnumMember]
        /// mark.
        /// </summary>
        [EnumMember]
        [Description("Link status")]
        FDF_LINK_STATUS,

        /// <summary>
        /// FDF_CHEQUE_STATUS is 174.
        /// </summary>
        [EnumMember]
        [Description("Cheque status")]
        FDF_CHEQUE_STATUS,

        /// <summary>
        /// [EnumMember] continues here. The value still follows on sequentially from the
        /// members above, so removing any of those would renumber this member.
        /// </summary>
        [EnumMember]
        [Description("Voucher number")]
        FDF_DOCNO_WITH_ABBR,

        /// <summary>
        /// FDF_CODEGROUP, FDF_BOOKGROUP and FDF_ITEMGROUP take 176, 177 and 178.
        /// </summary>
        [EnumMember]
        [Description("Code Group")]
        FDF_CODEGROUP,

        [EnumMember]
        [Description("Book Group")]
        FDF_BOOKGROUP,

        [EnumMember]
        [Description("Item Group")]
        FDF_ITEMGROUP,


        /// <summary>
        /// The members up to FDF_BUDGET_BALANCE have the [EnumMember] mark and can be sent by the
        /// DataContractSerializer.
        /// </summary>
        [EnumMember]
        [Description("Created by name")]
        FDF_CREATED_BY_NAME,

        [EnumMember]
        [Description("Modified by name")]
        FDF_MODIFIED_BY_NAME,

        [EnumMember]
        [Description("Balance Qty")]
        FDF_BALANCEQTY,

        /// <summary>
        /// FDF_AVGRATE is 182, distinct from FDF_AVERAGERATE at 113 despite the shared caption.
        /// </summary>
        [EnumMember]
        [Description("Average rate")]
        FDF_AVGRATE,

        [EnumMember]
        [Description("Balance stock value")]
        FDF_BALANCESTKVAL,

        [EnumMember]
        [Description("New avg rate")]
        FDF_NEWAVGRATE,

        [EnumMember]
        [Description("New stk value")]
        FDF_NEWSTKVAL,

        [EnumMember]
        [Description("PDC Status")]
        FDF_PDC_STATUS,

        [EnumMember]
        [Description("Voucher number transaction")]
        FDF_DOCNO_TRANSACTION,

        [EnumMember]
        [Description("Define budget")]
        FDF_BUDGET_DEFINE,

        [EnumMember]
        [Description("Spend budget")]
        FDF_BUDGET_SPEND,

        [EnumMember]
        [Description("Committed budget")]
        FDF_BUDGET_COMMITTED,

        [EnumMember]
        [Description("Pre-Committed budget")]
        FDF_BUDGET_PRECOMMITTED,

        /// <summary>
        /// FDF_BUDGET_BALANCE is 192, closing the budget run that begins with FDF_BUDGET_DEFINE at
        /// 188.
        /// </summary>
        [EnumMember]
        [Description("Balance budget")]
        FDF_BUDGET_BALANCE,

        /// <summary>
        /// This is the last member with an [EnumMember] mark. Its name alone
        /// uses mixed case, and the serialized name keeps it as written.
        /// </summary>
        [EnumMember]
        [Description("Reference Due-Date details")]
        FDF_REFERENCE_DUE_DATE_Details,

        /// <summary>
        /// FDF_BOMNAME is 194, the highest value in the enum. It has a caption but no [EnumMember],
        /// so the DataContractSerializer has no data-contract name for it.
        /// </summary>
        [Description("BOM Name")]
        FDF_BOMNAME,
        /// <summary>
        /// From here on every name is given an existing member's value explicitly, so the implicit
        /// count stops at 194. These aliases have no [EnumMember] mark. When two names share a
        /// value, Enum.ToString and Enum.GetName may return either name.
        /// </summary>
        VTFIELD_VOUCHER = FDF_DOCUMENTNO,
        /// <summary>
        /// VTFIELDID_REFNO is a second alias of 1, alongside VTFIELD_VOUCHER. Three names therefore
        /// compare equal to FDF_DOCUMENTNO.
        /// </summary>
        VTFIELDID_REFNO = FDF_DOCUMENTNO,
        VTFIELD_DATE = FDF_DATE,
        VTFIELDID_DATE = FDF_DATE,
        VTFIELDID_ACCOUNT = FDF_CODE,
        VTFIELD_ACCOUNT2 = FDF_CODE,
        /// <summary>
        /// VTFIELDID_INV_ITEM equals 23, the value of FDF_BODYPRODUCT.
        /// </summary>
        VTFIELDID_INV_ITEM = FDF_BODYPRODUCT,
        VTFIELD_ALIAS = FDF_MASTER_ALIAS,
        /// <summary>
        /// VTFIELDID_DUE_DATE equals 6, the value of FDF_DUEDATE.
        /// </summary>
        VTFIELDID_DUE_DATE = FDF_DUEDATE,
        /// <summary>
        /// AlteredDate equals 81. A switch cannot list both AlteredDate and FDF_MODIFIED_DATE as
        /// case labels, because they are the same constant.
        /// </summary>
        AlteredDate = FDF_MODIFIED_DATE,
        /// <summary>
        /// VTFCheckDate01 is a third name for 2, after VTFIELD_DATE and VTFIELDID_DATE.
        /// </summary>
        VTFCheckDate01 = FDF_DATE,
    }
}
