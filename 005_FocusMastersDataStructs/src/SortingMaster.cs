/*
 * Declares data contracts for master sorting, product attributes, templates, credit management,
 * delinquency review, payment terms and questionnaires. Nearly all are property bags marked
 * DataContract and Serializable. A data contract serializer writes only the members tagged
 * DataMember, while [Serializable]-based serialization writes the fields. Only ProdAttributes,
 * ProdAttributeDtls and CreditLimit hold logic: a private list exposed as an array copy, string
 * fields that start empty, and an integer view of an enum.
 */
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Sort request for one master type. IsSortSubGroups is an int rather than a bool, and nothing
    /// here restricts which values it may take.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SortingMaster
    {
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public int IsSortSubGroups { get; set; }
        [DataMember]
        public SortingFields[] SortingFields { get; set; }
        [DataMember]
        public int[] MasterIds { get; set; }
        [DataMember]
        public int TreeId { get; set; }
    }


    /// <summary>
    /// SortingOrder is carried as data only. Nothing here sorts a SortingFields array by it, so
    /// array position and SortingOrder can disagree unless the producer keeps them in step.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SortingFields
    {
        [DataMember]
        public int SortingOrder { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
    }

    [DataContract]
    [Serializable]
    public class ProdAttributeReturn
    {
        [DataMember]
        public bool IsAttribute { get; set; }
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public bool IsGroup { get; set; }
    }

    /// <summary>
    /// The class has no constructor, so Attributes stays null until a caller or the serializer
    /// assigns a list.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProductWiseAttributes
    {
        [DataMember]
        public int RecordId { get; set; }
        [DataMember]
        public List<ProdAttributes> Attributes { get; set; }
    }

    [DataContract]
    [Serializable]
    public class ProdAttributes
    {
        /// <summary>
        /// The constructor creates this list empty, so AddProdAttributeDtls works on a new instance
        /// without an array being assigned first.
        /// </summary>
        List<ProdAttributeDtls> m_lstProdAttributeDtls = null;

        public ProdAttributes()
        {
            m_lstProdAttributeDtls = new List<ProdAttributeDtls>();

        }

        [DataMember]
        public bool IsAttribute { get; set; }

        [DataMember]
        public string AttributeName { get; set; }

        [DataMember]
        public bool AllowQuantity { get; set; }

        [DataMember]
        public ProdAttributeDtls[] ProdAttributeDtls
        {
            // Every read copies the list into a new array, so replacing slots in the returned
            // array does not change this object. The elements themselves are shared, so edits to
            // an element's Name or Code are seen here.
            get
            {
                return (m_lstProdAttributeDtls.ToArray());
            }
            // The setter replaces the whole list, discarding anything added through
            // AddProdAttributeDtls. ToList throws ArgumentNullException on a null array, so pass
            // an empty array to clear the list.
            set
            {
                m_lstProdAttributeDtls = value.ToList<ProdAttributeDtls>();
            }

        }

        /// <summary>
        /// Appends to the list that the getter copies, so the item appears on the next read.
        /// Duplicates and null are accepted.
        /// </summary>
        public void AddProdAttributeDtls(ProdAttributeDtls objProdAttributeDtls)
        {
            m_lstProdAttributeDtls.Add(objProdAttributeDtls);
        }
    }

    [DataContract]
    [Serializable]
    public class ProdAttributeDtls
    {
        string m_strName;
        string m_strCode;

        /// <summary>
        /// The parameterless constructor sets Name and Code to empty strings, so they read as
        /// empty, not null, until they are assigned.
        /// </summary>
        public ProdAttributeDtls()
        {
            m_strName = "";
            m_strCode = "";
        }

        /// <summary>
        /// Stores both strings exactly as given, with no trimming or null check.
        /// </summary>
        public ProdAttributeDtls(string strName, string strCode)
        {
            m_strName = strName;
            m_strCode = strCode;
        }

        [DataMember]
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }

        }

        [DataMember]
        public string Code
        {
            get
            {
                return m_strCode;
            }
            set
            {
                m_strCode = value;
            }

        }

        /// <summary>
        /// These auto-properties have no link to Name or Code. Nothing here copies AllowQuantity
        /// from ProdAttributes into ImportingAllowQty.
        /// </summary>
        [DataMember]
        public int AttributeNo { get; set; }

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public string ProductCode { get; set; }
        
        [DataMember]
        public bool ImportingAllowQty { get; set; }
    }

    /// <summary>
    /// TemplateValues and Values are marked DataContract, but none of their properties has
    /// DataMember. A data contract serializer therefore writes none of them, and only
    /// [Serializable]-based serialization includes their backing fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TemplateValues
    {
        public string GroupName { get; set; }
        public Values[] Values { get; set; }
    }

    [DataContract]
    [Serializable]
    public class Values
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public object Tag { get; set; }
    }
    /// <summary>
    /// Each term is held both as an id and as a name, and nothing keeps the pair in step. Status is
    /// an int and CreditLimit a double here, but byte and decimal in DelinquencyManagement, so
    /// copying between the two needs explicit casts.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CreditManagementDtls
    {

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public int TreeId { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int PaymentTerms { get; set; }

        [DataMember]
        public string PaymentTermsName { get; set; }

        [DataMember]
        public int ReminderTerms { get; set; }

        [DataMember]
        public string ReminderTermsName { get; set; }

        [DataMember]
        public int FinanceTerms { get; set; }

        [DataMember]
        public string FinanceTermsName { get; set; }

        [DataMember]
        public double CreditLimit { get; set; }

        [DataMember]
        public int CreditDays { get; set; }

        [DataMember]
        public string ErrorMessege { get; set; }

    }


    /// <summary>
    /// Collects terms, limits, usage, invoices, pending orders, behaviour counts, turnover, ageing,
    /// comments, questionnaire data and credit limit rows for one account. Each array, list and
    /// nested object is null until assigned.
    /// </summary>
    [DataContract]
    [Serializable]
    public class DelinquencyManagement
    {

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public int TreeId { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public byte Status { get; set; }

        [DataMember]
        public int PaymentTerms { get; set; }

        [DataMember]
        public string PaymentTermsName { get; set; }

        [DataMember]
        public int ReminderTerms { get; set; }

        [DataMember]
        public string ReminderTermsName { get; set; }

        [DataMember]
        public int FinanceTerms { get; set; }

        [DataMember]
        public string FinanceTermsName { get; set; }

        [DataMember]
        public decimal LastPaymentAmount { get; set; }

        [DataMember]
        public int Date { get; set; }

        [DataMember]
        public decimal CreditLimit { get; set; }

        [DataMember]
        public int CreditDays { get; set; }

        [DataMember]
        public decimal CreditUsed { get; set; }

        [DataMember]
        public LastInvoices[] LastInvoices { get; set; }

        [DataMember]
        public PendingOrders[] PendingOrders { get; set; }

        [DataMember]
        public int NoOfTimeCustomerDefault { get; set; }

        [DataMember]
        public int AverageTimeTakenToClearBill { get; set; }

        [DataMember]
        public int AverageDeviationFromDueDate { get; set; }

        [DataMember]
        public int NoOfTimesChequeBounced { get; set; }

        [DataMember]
        public decimal TurnOver { get; set; }

        [DataMember]
        public decimal PreviousYearTurnOver { get; set; }

        [DataMember]
        public decimal TotalProfitGross { get; set; }

        [DataMember]
        public DelinquencyMgtAegingAnalysis AegingAnalysis { get; set; }

        [DataMember]
        public CommentsStruct[] Comments { get; set; }

        [DataMember]
        public QuestionareDtls QuestionareDtls { get; set; }

        /// <summary>
        /// AgeingAnalysisNew and AegingAnalysis are separate members, and nothing here derives one
        /// from the other.
        /// </summary>
        [DataMember]
        public List<AgeingAnalysisDynamic> AgeingAnalysisNew { get; set; }

        [DataMember]
        public CreditLimit[] CreditLimitBody { get; set; }
    }

    [DataContract]
    [Serializable]
    public class CreditLimit
    {
        [DataMember]
        public int CreditLimitId { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public Int64 TransactionId { get; set; }

        [DataMember]
        public int FromDate { get; set; }

        [DataMember]
        public int ToDate { get; set; }

        [DataMember]
        public int FATagId { get; set; }

        [DataMember]
        public decimal UserCreditLimit { get; set; }

        [DataMember]
        public int UserCreditDays { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public string TagName { get; set; }

        [DataMember]
        public string TransactionVoucherNo { get; set; }

        [DataMember]
        public Status Status { get; set; }

        /// <summary>
        /// ApprovalStatus has no DataMember, so data contract serialization carries only Status.
        /// The setter narrows the int to byte before casting it to Status. In the default unchecked
        /// context 300 becomes 44 (300 - 256) and -1 becomes 255, and a value that matches no named
        /// Status member is stored unchanged.
        /// </summary>
        public int ApprovalStatus
        {
            get { return (byte)this.Status; }
            set { this.Status = (Status)(byte)value; }
        }

        [DataMember]
        public int CreditLimitAuthFlowId { get; set; }

        [DataMember]
        public short AuthLevelId { get; set; }

        [DataMember]
        public List<int> AuthUsers { get; set; }

        [DataMember]
        public string FlowStatus { get; set; }

        /// <summary>
        /// who has created Credit Limit
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// New Limit 
        /// </summary>
        [DataMember]
        public decimal PermanentLimit { get; set; }
        
    }

    /// <summary>
    /// Rows are untyped object arrays, so this class fixes no column layout for Fields, AmountDue
    /// or AmountOverDue. A reader must know the layout the producer used.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AgeingAnalysisDynamic
    {
        [DataMember]
        public string CurrencyName { get; set; }

        [DataMember]
        public List<object[]> AmountDue { get; set; }

        [DataMember]
        public List<object[]> Fields { get; set; }

        [DataMember]
        public List<object[]> AmountOverDue { get; set; }
    }

    [DataContract]
    [Serializable]
    public class CommentsStruct
    {

        [DataMember]
        public int CommentDate { get; set; }

        [DataMember]
        public int CommentId { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int PendingOrderId { get; set; }
    }


    /// <summary>
    /// Quantity, Rate, Gross and Amount are stored as given. Nothing here computes Gross or Amount
    /// from Quantity and Rate.
    /// </summary>
    [DataContract]
    [Serializable]
    public class LastInvoices
    {
        [DataMember]
        public int HeaderId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public int ShipmentDate { get; set; }

        [DataMember]
        public string Item { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Rate { get; set; }

        [DataMember]
        public decimal Gross { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int DueDate { get; set; }
    }

    /// <summary>
    /// Amount here is likewise stored as given rather than derived from Quantity and Rate.
    /// </summary>
    [DataContract]
    [Serializable]
    public class PendingOrders
    {
        [DataMember]
        public string OrderNo { get; set; }

        [DataMember]
        public int OrderDate { get; set; }

        [DataMember]
        public int ShipmentDate { get; set; }

        [DataMember]
        public string Item { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Rate { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int DueDate { get; set; }

        [DataMember]
        public int iTransactionID { get; set; }
    }

    /// <summary>
    /// Holds three parallel sets of due date, discount date, discount, due date type and value, and
    /// discount type id and value. The first set leaves most names unsuffixed but uses the suffix 1
    /// on DisCountTypeId1 and DiscountTypeVal1, so code looping over the sets must map names by
    /// hand. Dates here are strings, unlike the int dates elsewhere.
    /// </summary>
    [DataContract]
    [Serializable]
    public class PaymnetTermDetails
    {
        [DataMember]
        public string DueDate { get; set; }

        [DataMember]
        public string DueDate2 { get; set; }

        [DataMember]
        public string DueDate3 { get; set; }

        [DataMember]
        public string DiscountDate { get; set; }

        [DataMember]
        public string DiscountDate2 { get; set; }

        [DataMember]
        public string DiscountDate3 { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public decimal Discount2 { get; set; }

        [DataMember]
        public decimal Discount3 { get; set; }

        [DataMember]
        public int DueDateType { get; set; }

        [DataMember]
        public int DueDateType2 { get; set; }

        [DataMember]
        public int DueDateType3 { get; set; }

        [DataMember]
        public int DueDateVal { get; set; }

        [DataMember]
        public int DueDateVal2 { get; set; }

        [DataMember]
        public int DueDateVal3 { get; set; }

        [DataMember]
        public int DisCountTypeId1 { get; set; }

        [DataMember]
        public int DisCountTypeId2 { get; set; }

        [DataMember]
        public int DisCountTypeId3 { get; set; }

        [DataMember]
        public int DiscountTypeVal1 { get; set; }

        [DataMember]
        public int DiscountTypeVal2 { get; set; }

        [DataMember]
        public int DiscountTypeVal3 { get; set; }

    }
  
    /// <summary>
    /// DueTotal and OverDueTotal are stored values, not computed ones, so nothing ensures they
    /// equal the sum of their buckets.
    /// </summary>
    [DataContract]
    [Serializable]
    public class DelinquencyMgtAegingAnalysis
    {
        [DataMember]
        public decimal Due90 { get; set; }

        [DataMember]
        public decimal DueGreaterThan180 { get; set; }

        [DataMember]
        public decimal Due180 { get; set; }

        [DataMember]
        public decimal Due60 { get; set; }

        [DataMember]
        public decimal Due30 { get; set; }

        [DataMember]
        public decimal DueTotal { get; set; }

        [DataMember]
        public decimal OverDue90 { get; set; }

        [DataMember]
        public decimal OverDueGreaterThan180 { get; set; }

        [DataMember]
        public decimal OverDue180 { get; set; }

        [DataMember]
        public decimal OverDue60 { get; set; }

        [DataMember]
        public decimal OverDue30 { get; set; }

        [DataMember]
        public decimal OverDueTotal { get; set; }
    }

    /// <summary>
    /// TotalPoint and ResultRemarks lack DataMember. A data contract serializer drops them, so they
    /// survive only [Serializable]-based serialization.
    /// </summary>
    [DataContract]
    [Serializable]
    public class QuestionareDtls
    {

        [DataMember]
        public Questions[] QuestSetup { get; set; }

        [DataMember]
        public QuestionnaireResult[] QuestResult { get; set; }

        [DataMember]
        public string ErrorMessege { get; set; }

        public decimal TotalPoint { get; set; }

        public string ResultRemarks { get; set; }

        [DataMember]
        public Questions[] QuestionsAll { get; set; }

    }

    /// <summary>
    /// DefaultValue is a string whatever DataType holds, and no conversion between the two happens
    /// here.
    /// </summary>
    [DataContract]
    [Serializable]
    public class FieldStruct
    {
        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public string MasterTableName { get; set; }

        [DataMember]
        public string ValueFieldName { get; set; }

        [DataMember]
        public string DisplayFieldName { get; set; }

        [DataMember]
        public int LinkMasterId { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }
    }
    /// <summary>
    /// Nothing here compares ValueEnter with ValueToCompare or computes Points. lstQuestionDetails
    /// and lstQuestionResult are null until assigned.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Questions
    {
        [DataMember]
        public byte ProfileId { get; set; }

        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public int DataTypeId { get; set; }

        [DataMember]
        public int FieldID { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// Single Selection or Multiple Selection or Grading
        /// </summary>
        [DataMember]
        public byte FieldType { get; set; }

        [DataMember]
        public int QuestionDetailId { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int NumValue1 { get; set; }

        [DataMember]
        public int NumValue2 { get; set; }

        [DataMember]
        public string TextValue1 { get; set; }

        [DataMember]
        public string TextValue2 { get; set; }

        [DataMember]
        public decimal DecValue1 { get; set; }

        [DataMember]
        public decimal DecValue2 { get; set; }

        [DataMember]
        public decimal Points { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public string ValueEnter { get; set; }

        [DataMember]
        public string ValueToCompare { get; set; }

        [DataMember]
        public List<QuestionnaireDetails> lstQuestionDetails { get; set; }

        [DataMember]
        public List<QuestionnaireResult> lstQuestionResult { get; set; }

    }
}
