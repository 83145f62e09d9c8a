/*
 * Data contracts that describe an authorization setup and its parts for serialization.
 * AuthorizationMasterTrans is the root: it carries header settings, an array of
 * AuthorizationDetails, and id arrays naming child rows to remove. Each AuthorizationDetails row
 * nests alerts, user selections and escalations, and escalations nest
 * AuthorizationEscalationDetails; children point back through AuthorizationDetailId and
 * AuthorizationEscalationId. The other classes are small lookup or summary shapes.
 * DataContractSerializer writes only [DataMember] members and runs no constructors or field
 * initializers, so defaults set in code apply only to instances built with new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Focus.Common.DataStructs;


namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Root of the authorization graph; it holds data only, and any array or list member is null
    /// after deserialization if the payload leaves it out.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuthorizationMasterTrans
    {
        public AuthorizationMasterTrans()
        {
        }

        [DataMember]
        public int AuthorizationId { get; set; }

        [DataMember]
        public bool MarkDeleted { get; set; }

        [DataMember]
        public string AuthorizationName { get; set; }

        [DataMember]
        public byte AuthorizationType { get; set; }

        [DataMember]
        public int DocumentId { get; set; }

        /// <summary>
        /// EffectiveDate is an int and CreatedDate/ModifiedDate are longs, so dates travel as
        /// numbers rather than DateTime; these classes do not define how they are encoded.
        /// </summary>
        [DataMember]
        public int EffectiveDate { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int KeepUnpostedInitialRejection { get; set; }

        [DataMember]
        public int KeepUnpostedInitialStatus { get; set; }

        [DataMember]
        public bool KeepUnpostedInitialSuspendCreditLimit { get; set; }

        [DataMember]
        public int KeepUnpostedFinalStatus { get; set; }

        [DataMember]
        public bool ActionOnInitialRejectionSuspendedVendorData { get; set; }

        [DataMember]
        public bool ActionOnInitialRejectionSuspendedMrpData { get; set; }

        [DataMember]
        public short[] AccountTypeSelected { get; set; }
      
        [DataMember]
        public AuthorizationDetails[] AuthorizationDetails { get; set; }

        [DataMember]
        public SMSTemplates[] SmsTemplateAuthCollection { get; set; }

        [DataMember]
        public long CreatedDate { get; set; }

        [DataMember]
        public long ModifiedDate { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public bool EditedFrom { get; set; }

        [DataMember]
        public int LocationId { get; set; }

        /// <summary>
        /// Deletions can be expressed two ways in this contract: through these id arrays on the
        /// root, and through the MarkDeleted flag on AuthorizationDetails,
        /// AuthorizationUserSelection and AuthorizationEscalation items.
        /// </summary>
        [DataMember]
        public int[] DeletedAuthorizationDetailsIds { get; set; }

        [DataMember]
        public int[] DeletedUserSelectionIds { get; set; }

        [DataMember]
        public int[] DeletedEscalationIds { get; set; }

        [DataMember]
        public bool Alwaysauthorizationstartsfromfirstlevel { get; set; }
    }

    /// <summary>
    /// One row of an authorization. Its notification settings appear twice: as the flat
    /// Received/Approved/Rejected/Stopped id fields below, and as the ArrAuthorizationAlters array
    /// of AuthorizationAlert.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuthorizationDetails
    {
        public AuthorizationDetails()
        {

        }

        [DataMember]
        public bool ConditionNotReq { get; set; }

        [DataMember]
        public bool MarkDeleted { get; set; }

        [DataMember]
        public int AuthorizationDetailId { get; set; }

        [DataMember]
        public int TempAuthDetailId { get; set; }

        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public bool AllinLevel { get; set; }

        [DataMember]
        public int Stage { get; set; }

        [DataMember]
        public bool NodeType { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Formula { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public bool Creditlimitexceeded { get; set; }

        [DataMember]
        public bool CreditDaysexceeded { get; set; }

        [DataMember]
        public bool Budgetexceeded { get; set; }

        [DataMember]
        public bool NegativeStockcheck { get; set; }

        [DataMember]
        public bool Negativecashcheck { get; set; }

        [DataMember]
        public bool LineWiseAutorization { get; set; }

        [DataMember]
        public bool DateRange { get; set; }

        [DataMember]
        public bool TimeRange { get; set; }

        /// <summary>
        /// The dates and times are plain ints beside the DateRange and TimeRange flags; nothing in
        /// this class checks that a range is ordered or that its flag is set.
        /// </summary>
        [DataMember]
        public int FromDate { get; set; }

        [DataMember]
        public int ToDate { get; set; }

        [DataMember]
        public int FromTime { get; set; }

        [DataMember]
        public int ToTime { get; set; }

        [DataMember]
        public int AuthorizationMode { get; set; }

        [DataMember]
        public int KeepUnposted { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public bool SuspendCreditLimit { get; set; }

        [DataMember]
        public bool Received { get; set; }

        [DataMember]
        public bool Approved { get; set; }

        [DataMember]
        public bool Rejected { get; set; }

        [DataMember]
        public bool Stopped { get; set; }

        /// <summary>
        /// Each event (Received, Approved, Rejected, Stopped) has email, email-header and SMS
        /// template ids plus a recipient id. Received has an alert template id, while the other
        /// three have an int alert-message field; AuthorizationAlert keeps alert messages as
        /// strings instead.
        /// </summary>
        [DataMember]
        public int ReceivedEmailTemplateId { get; set; }

        [DataMember]
        public int ReceivedEmailHeaderTemplateId { get; set; }

        [DataMember]
        public int ReceivedSmsTemplateId { get; set; }

        [DataMember]
        public int ReceivedRecipientId { get; set; }

        [DataMember]
        public int ReceivedAlertTemplateId { get; set; }

        [DataMember]
        public int ApprovedEmailTemplateId { get; set; }

        [DataMember]
        public int ApprovedEmailHeaderTemplateId { get; set; }

        [DataMember]
        public int ApprovedSmsTemplateId { get; set; }

        [DataMember]
        public int ApprovedRecipientId { get; set; }

        [DataMember]
        public int ApprovedAlertMsg { get; set; }

        [DataMember]
        public int RejectedEmailTemplateId { get; set; }

        [DataMember]
        public int RejectedEmailHeaderTemplateId { get; set; }

        [DataMember]
        public int RejectedSmsTemplateId { get; set; }

        [DataMember]
        public int RejectedRecipientId { get; set; }

        [DataMember]
        public int RejectedAlertMsg { get; set; }

        [DataMember]
        public int StoppedEmailTemplateId { get; set; }

        [DataMember]
        public int StoppedEmailHeaderTemplateId { get; set; }

        [DataMember]
        public int StoppedSmsTemplateId { get; set; }

        [DataMember]
        public int StoppedRecipientId { get; set; }

        [DataMember]
        public byte UndoAutherizationOnEditing { get; set; }

        [DataMember]
        public int UndoAutherization { get; set; }

        [DataMember]
        public int StatusUpdate { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public int StoppedAlertMsg { get; set; }

        [DataMember]
        public int UserSelectionType { get; set; }

        [DataMember]
        public int UserSelectionFlag { get; set; }

        [DataMember]
        public decimal Percentage { get; set; }

        [DataMember]
        public AuthorizationAlert[] ArrAuthorizationAlters { get; set; }

        /// <summary>
        /// User selections and escalations are lists, while alerts and filters are arrays; all of
        /// them are null after deserialization when absent from the payload.
        /// </summary>
        [DataMember]
        public List<AuthorizationUserSelection> ListAuthorizationUserSelection { get; set; }

        [DataMember]
        public List<AuthorizationEscalation> ListAuthorizationEscalation { get; set; }

        /// <summary>
        /// Both this private field and the FilterCondition property carry [DataMember], so
        /// DataContractSerializer writes the same array under two names. Renaming or unmarking
        /// either one changes the wire contract.
        /// </summary>
        [DataMember]
        private AdvanceFilterQuery[] objFilterCondition;
        [DataMember]
        public AdvanceFilterQuery[] FilterCondition
        {
            get { return objFilterCondition; }
            set { objFilterCondition = value; }
        }

        /// <summary>
        /// Id arrays of user selections and escalations for removal, the row-level counterpart of
        /// the root's DeletedUserSelectionIds and DeletedEscalationIds.
        /// </summary>
        [DataMember]
        public int[] DeletedUserSelection { get; set; }

        [DataMember]
        public int[] DeletedEscalation { get; set; }

        [DataMember]
        public bool AskRemarksonapproval { get; set; }

        [DataMember]
        public bool AskremarksonRejection { get; set; }

        [DataMember]
        public bool ApprovalRemarksMandatory { get; set; }

        [DataMember]
        public bool RejectionRemarksMandatory { get; set; }

        [DataMember]
        public bool CBFAccounting { get; set; }

        [DataMember]
        public bool CBLinksBase { get; set; }

        [DataMember]
        public bool CBLinks { get; set; }

        [DataMember]
        public bool CBReferences { get; set; }

        [DataMember]
        public bool CBReservation { get; set; }

        /// <summary>
        /// Has no [DataMember], so DataContractSerializer skips it and it is false on the receiving
        /// side whatever the sender set.
        /// </summary>
        public bool CheckedAction { get; set; }
    }
    /// <summary>
    /// Unlike the other types here it carries neither [DataContract] nor [Serializable]; it is just
    /// an id/name pair for in-process use.
    /// </summary>
    public class Recipient
    {
       public int RecipientId { get; set; }
      public string RecipientName { get; set; }

        
    }


    /// <summary>
    /// Alert settings for one event, with a generic set (Event, EmailTemplateId, SMSTemplateId,
    /// RecipientId, AlertMsg) and per-event sets. Recipient ids are bytes here, so only 0 to 255
    /// fit, whereas AuthorizationDetails holds recipient ids as int.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuthorizationAlert
    {
        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public bool Event { get; set; }

        [DataMember]
        public int EmailTemplateId { get; set; }

        [DataMember]
        public int SMSTemplateId { get; set; }

        [DataMember]
        public byte RecipientId { get; set; }

        [DataMember]
        public string AlertMsg { get; set; }

        [DataMember]
        public bool Received { get; set; }

        [DataMember]
        public bool Approved { get; set; }

        [DataMember]
        public bool Rejected { get; set; }

        [DataMember]
        public bool Stopped { get; set; }

        [DataMember]
        public int ReceivedEmailTemplateId { get; set; }

        [DataMember]
        public int ReceivedSmsTemplateId { get; set; }

        [DataMember]
        public byte ReceivedRecipientId { get; set; }

        [DataMember]
        public string ReceivedAlertMsg { get; set; }

        [DataMember]
        public int ApprovedEmailTemplateId { get; set; }

        [DataMember]
        public int ApprovedSmsTemplateId { get; set; }

        [DataMember]
        public byte ApprovedRecipientId  { get; set; }

        [DataMember]
        public string ApprovedAlertMsg { get; set; }

        [DataMember]
        public int RejectedEmailTemplateId { get; set; }

        [DataMember]
        public int RejectedSmsTemplateId { get; set; }

        [DataMember]
        public byte RejectedRecipientId { get; set; }

        [DataMember]
        public string RejectedAlertMsg { get; set; }

        [DataMember]
        public int StoppedEmailTemplateId { get; set; }

        [DataMember]
        public int StoppedSmsTemplateId { get; set; }

        [DataMember]
        public byte StoppedRecipientId  { get; set; }

        [DataMember]
        public string StoppedAlertMsg { get; set; }
    }

    [DataContract]
    [Serializable]
    public class AuthorizationUserSelection
    {
        /// <summary>
        /// These zeros equal the CLR defaults. Because DataContractSerializer does not run
        /// constructors, deserialized instances get the same zeros either way.
        /// </summary>
        public AuthorizationUserSelection()
        {
            this.UserId = 0;
            this.RoleId = 0;
            this.LimitValue = 0;
            this.FrequencyId = 0;
            this.LimitOn = 0;
        }

        [DataMember]
        public bool MarkDeleted { get; set; }

        [DataMember]
        public int AuthorizationUserSelectionId { get; set; }

        [DataMember]
        public int AuthorizationDetailId { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int RoleId { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public int DesignationId { get; set; }

        [DataMember]
        public int UserSelectionFlagId { get; set; }

        [DataMember]
        public string LimitDefinition { get; set; }

        [DataMember]
        public decimal LimitValue { get; set; }

        [DataMember]
        public byte LimitOn { get; set; }

        [DataMember]
        public byte FrequencyId { get; set; }

        [DataMember]
        public string Variable { get; set; }

        /// <summary>
        /// Backs LimitCondition and is itself a [DataMember], so the filter list is written both
        /// under this field's name and under LimitCondition. Its initializer does not run on
        /// deserialization, so the field stays null if the payload carries neither member.
        /// </summary>
        [DataMember]
        List<AdvanceFilterQuery> lstAdvanceFilterQuery = new List<AdvanceFilterQuery>();

        /// <summary>
        /// The setter copies the array into a new list and throws ArgumentNullException on null.
        /// The getter builds a fresh array on each call, so assigning LimitCondition[0] = x changes
        /// only that copy and leaves the stored list unchanged.
        /// </summary>
        [DataMember]
        public AdvanceFilterQuery[] LimitCondition
        {
            set { lstAdvanceFilterQuery = value.ToList(); }
            get { return lstAdvanceFilterQuery.ToArray(); }
        }
    }

    [DataContract]
    [Serializable]
    public class AuthorizationEscalation
    {

        [DataMember]
        public int AuthorizationEscalationId { get; set; }

        [DataMember]
        public int AuthorizationDetailId { get; set; }

        [DataMember]
        public int EscalationLevelNo { get; set; }

        [DataMember]
        public int EscalationTime { get; set; }

        [DataMember]
        public int EscalationTimeLimitType { get; set; }

        /// <summary>
        /// Selection type and flag are enum-typed, so the values are constrained by those enum
        /// definitions rather than by this class.
        /// </summary>
        [DataMember]
        public EsclationType EscalationSelectionType { get; set; }

        [DataMember]
        public EsclationFlagType EscalationFlag { get; set; }

        [DataMember]
        public int OrganizationTypeId { get; set; }

        [DataMember]
        public int SendAlertToUser { get; set; }

        /// <summary>
        /// Each entry links back through AuthorizationEscalationId and names one user or role id in
        /// the single UserOrRoleId field.
        /// </summary>
        [DataMember]
        public List<AuthorizationEscalationDetails> AuthorizationEscalationDetails { get; set; }

        [DataMember]
        public bool MarkDeleted { get; set; }

    }

    


    [DataContract]
    [Serializable]
    public class SmsTemplateAuth
    {

        [DataMember]
        public int TemplateId { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public string TemplateText { get; set; }

        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public int TemplateScreen { get; set; }

    }


    /// <summary>
    /// Leaf of the escalation graph; it holds only the parent escalation id and one user-or-role
    /// id.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuthorizationEscalationDetails
    {
        public AuthorizationEscalationDetails()
        {
        }

        [DataMember]
        public int AuthorizationEscalationId { get; set; }

        [DataMember]
        public int UserOrRoleId { get; set; }
    }


    /// <summary>
    /// Summary row for listing authorizations: id, name, active flag, and whether pending
    /// authorizations exist.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AllAuthorization
    {
        public AllAuthorization()
        {

        }

        /// <summary>
        /// Starts as an empty string only for instances created with new. After
        /// DataContractSerializer deserialization the name is null if the payload omits it, because
        /// field initializers do not run.
        /// </summary>
        private string m_AuthorizationName = "";

        [DataMember]
        public int AuthorizationId { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public bool PendingAuthExist { get; set; }

        [DataMember]
        public string AuthorizationName
        {
            get { return m_AuthorizationName; }
            set { m_AuthorizationName = value; }
        }
    }


    [DataContract]
    [Serializable]
    public class FrequencyData
    {
        /// <summary>
        /// These fields back iFrequencyId and sFrequencyName, whose setters only store the value,
        /// so the two-argument constructor gives the same result as setting both properties.
        /// </summary>
        private int _iFrequencyID;
        private string _sFrequencyName;
        public FrequencyData()
        {

        }
        public FrequencyData(int FrequencyId, string FrequencyName)
        {
            this.iFrequencyId = FrequencyId;
            this.sFrequencyName = FrequencyName;
        }
        [DataMember]
        public int iFrequencyId
        {
            set
            {
                _iFrequencyID = value;
            }
            get
            {
                return _iFrequencyID;
            }
        }
        [DataMember]
        public string sFrequencyName
        {
            set
            {
                _sFrequencyName = value;
            }
            get
            {
                return _sFrequencyName;
            }

        }

    }

    [DataContract]
    [Serializable]
    public class DesignationData
    {
        private int _iDesignationId;
        private string _strDesignationName;
        /// <summary>
        /// The only constructor takes both values, so code must supply an id and a name.
        /// DataContractSerializer can still create instances because it does not call constructors.
        /// </summary>
        public DesignationData(int DesignationId, string DesignationName)
        {
            this.iDesignationId = DesignationId;
            this.strDesignationName = DesignationName;
        }
        [DataMember]
        public int iDesignationId
        {
            set
            {
                _iDesignationId = value;
            }
            get
            {
                return _iDesignationId;
            }
        }
        [DataMember]
        public string strDesignationName
        {
            set
            {
                _strDesignationName = value;
            }
            get
            {
                return _strDesignationName;
            }
        }
    }

    /// <summary>
    /// Lookup shape pairing a print template id with its name.
    /// </summary>
    [DataContract]
    [Serializable]
    public class PrintFormatsLayout
    {
        public PrintFormatsLayout()
        {
        }

        [DataMember]
        public int TemplateId { get; set; }
        [DataMember]
        public string TemplateName { get; set; }
    }
}
