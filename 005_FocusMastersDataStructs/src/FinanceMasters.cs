/*
 * Holds credit-authorization settings passed through DataContract serialization.
 * CreditApprovalDefinition describes one approval level: its percentage band and value band,
 * credit days, per-customer and overall counts and caps, state flags, and the template, alert and
 * recipient ids for received, approved and rejected notices. MapCreditLimit links a customer and a
 * tag id to a credit authorization flow id. Both types hold data only. Nothing in them checks that
 * ranges are ordered or that the ids exist.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class CreditApprovalDefinition
    {
        [DataMember()]
        public int CreditAuthorizationDetailId { set; get; }
        [DataMember()]
        public int CreditAuthorizationId { set; get; }
        [DataMember()]
        public short ApprovalLevel { set; get; }
        /// <summary>
        /// Both the percentage pair and the value pair are always serialized. No code here chooses
        /// between them or checks that From is at most To.
        /// </summary>
        [DataMember()]
        public decimal PercentageFrom { set; get; }
        [DataMember()]
        public decimal PercentageTo { set; get; }
        [DataMember()]
        public decimal FromValue { set; get; }
        [DataMember()]
        public decimal ToValue { set; get; }
        [DataMember()]
        public int CreditDays { set; get; }
        [DataMember()]
        public int NoAuthAllowedPerCustomer { set; get; }
        [DataMember()]
        public int NoAuthAllowedOverAll { set; get; }
        [DataMember()]
        public decimal MaxValueCustomer { set; get; }
        [DataMember()]
        public decimal MaxValueOverAll { set; get; }
        [DataMember()]
        public short FrequencyPerCustomer { set; get; }
        [DataMember()]
        public short FrequencyOverAll { set; get; }
        [DataMember()]
        public short FrequencyMaxValueCustomer { set; get; }
        [DataMember()]
        public short FrequencyMaxValueOverAll { set; get; }
        [DataMember()]
        public Boolean UserSelection { set; get; }
        /// <summary>
        /// The member name is spelled Recieved, and DataContract uses the member name as the
        /// element name unless DataMember sets Name. Renaming the property therefore changes the
        /// serialized form.
        /// </summary>
        [DataMember()]
        public Boolean Recieved { set; get; }
        [DataMember()]
        public Boolean Approved { set; get; }
        [DataMember()]
        public Boolean Rejected { set; get; }
        [DataMember()]
        public Boolean Stopped { set; get; }
        [DataMember()]
        public int ReceivedEmailTemplateId { set; get; }
        [DataMember()]
        public int ReceivedSMSTemplateId { set; get; }
        [DataMember()]
        public int ReceivedAlert { set; get; }
        [DataMember()]
        public int ReceivedRecipientId { set; get; }
        [DataMember()]
        public int ApprovedEmailTemplateId { set; get; }
        [DataMember()]
        public int ApprovedSMSTemplateId { set; get; }
        [DataMember()]
        public int ApprovedAlert { set; get; }
        [DataMember()]
        public int ApprovedRecipientId { set; get; }
        [DataMember()]
        public int RejectedEmailTemplateId { set; get; }
        [DataMember()]
        public int RejectedSMSTemplateId { set; get; }
        [DataMember()]
        public int RejectedRecipientId { set; get; }
        [DataMember()]
        public int RejectedAlert { set; get; }
        /// <summary>
        /// Stays null unless assigned, and DataContract serialization keeps a null array distinct
        /// from an empty one.
        /// </summary>
        [DataMember()]
        public int[] RestrictedUsers { set; get; }
        [DataMember()]
        public Boolean GotoNextLevel { set; get; }
        [DataMember()]
        public Boolean IsValueInPercentage { set; get; }
        [DataMember()]
        public bool IsPermanentLimit
        {
            get;
            set;
        }
    }

    [DataContract()]
    [Serializable()]
    public class MapCreditLimit
    {
        [DataMember()]
        public int MapCreditLimitId { set; get; }
        [DataMember()]
        public int FATagId { set; get; }
        [DataMember()]
        public int CustomerId { set; get; }
        [DataMember()]
        public int CreditAuthFlowId { set; get; }
    }
}
