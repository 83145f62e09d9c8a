/*
 * Defines plain serializable carriers for ids, names, values and audit-log rows that other code
 * passes around. The pair types hold an identifier with a name, tag or value. IdNamePair,
 * KeyValPair, LongIdNamePair and SummaryInfoData implement IComparable, which lets Array.Sort
 * order them by ID or Key, and each returns -1 when handed an argument it cannot compare. The
 * LogDtls classes record single changes as old and new values or an add flag. The audit header
 * classes group arrays of rows whose fields are already strings. No type shares state with
 * another.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Plain record for one security-log entry with no logic of its own. IntVal, LongVal, StringVal
    /// and Message are independent slots, and nothing here checks which of them are set for a given
    /// ActionId or ActionType.
    /// </summary>
    [Serializable, DataContract]
    public class SecurityLog
    {
        // ModuleId
        public MenuTypes ModuleId { get; set; }

        // ScreenId
        public int ScreenId { get; set; }

        // RecordId
        public int RecordId { get; set; }

        public LogActions ActionId { get; set; }

        public int LogId { get; set; }

        // Source
        public ActionSource Source { get; set; }

        // ParameterDetails
        public int IntVal { get; set; }
        public long LongVal { get; set; }
        public string StringVal { get; set; }
        public string Message { get; set; }

        public AuditActionType ActionType { get; set; }
        public int Result { get; set; }
    }

    /// <summary>
    /// An id with a display name, an optional extra string and an untyped Tag. ID, Name, Tag and
    /// ExtraInfo are the data members, and all but Tag are backed by the private fields below.
    /// </summary>
    [Serializable, DataContract]
    public class IdNamePair : IComparable
    {
        private int iId;
        private string strName;
        private string strExtra;

        public IdNamePair()
        {
        }

        public IdNamePair(int iId, string strName)
        {
            ID = iId;
            Name = strName;
        }

        public IdNamePair(int iId, object objTag)
        {
            ID = iId;
            Tag = objTag;
        }

        /// <summary>
        /// Stores the tag according to its kind. A DocumentData becomes a new DocumentData built
        /// from it, an int[] is cloned into a new array of the same ints, and anything else is
        /// stored by reference. A DocumentData whose FileData is null only clears the local
        /// parameter, so Tag keeps its default null.
        /// </summary>
        public IdNamePair(int iId, string strName, object objTag)
        {
            ID = iId;
            this.strName = strName;

            if (objTag == null)
                Tag = null;
            else if (objTag is DocumentData)
            {
                if ((objTag as DocumentData).FileData == null)
                    objTag = null;
                else
                    Tag = new DocumentData(objTag as DocumentData);
            }
            else if (objTag is int[])
                Tag = (objTag as int[]).Clone();
            else
                Tag = objTag;
        }

        /// <summary>
        /// Handles the tag the same way as the three-argument constructor and also sets ExtraInfo.
        /// strName and strExtra are written to the fields directly, which has the same effect as
        /// the plain property setters.
        /// </summary>
        public IdNamePair(int iId, string strName, string strExtra, object objTag)
        {
            ID = iId;
            this.strName = strName;
            this.strExtra = strExtra;

            if (objTag == null)
                Tag = null;
            else if (objTag is DocumentData)
            {
                if ((objTag as DocumentData).FileData == null)
                    objTag = null;
                else
                    Tag = new DocumentData(objTag as DocumentData);
            }
            else if (objTag is int[])
                Tag = (objTag as int[]).Clone();
            else
                Tag = objTag;
        }

        /// <summary>
        /// The argument order is swapped relative to the (int, string) overload, so IdNamePair(5,
        /// "A") and IdNamePair("A", 5) both give ID 5 and Name "A".
        /// </summary>
        public IdNamePair(string strName, int iId)
        {
            ID = iId;
            Name = strName;
        }

        [DataMember]
        public int ID
        {
            get
            {
                return iId;
            }
            set
            {
                iId = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return strName;
            }
            set
            {
                strName = value;
            }
        }

        [DataMember]
        public object Tag { get; set; }

        [DataMember]
        public string ExtraInfo
        {
            get
            {
                return strExtra;
            }
            set
            {
                strExtra = value;
            }
        }

        /// <summary>
        /// Orders by ID only, ignoring Name, Tag and ExtraInfo: IDs 3 against 7 give -1, and two
        /// pairs with ID 3 give 0. A null argument throws on ret2.iId and a non-IdNamePair argument
        /// fails the cast. Both are caught and reported as -1, which places this instance first.
        /// </summary>
        public int CompareTo(object data2)
        {
            try
            {
                IdNamePair ret2 = (IdNamePair)data2;
                return (iId.CompareTo(ret2.iId));
            }
            catch
            {
                return (-1);
            }
        }
    }

	/// <summary>
	/// A string key with a string value; nothing here prevents two instances from having the same
	/// Key.
	/// </summary>
	[Serializable, DataContract]
    public class KeyValPair : IComparable
    {
        private string strKey;
        private string strVal;

        public KeyValPair()
        {
        }

        public KeyValPair(string strKey, string strVal)
        {
            Key = strKey;
            Val = strVal;
        }

        [DataMember]
        public string Key
        {
            get
            {
                return strKey;
            }
            set
            {
                strKey = value;
            }
        }

        [DataMember]
        public string Val
        {
            get
            {
                return strVal;
            }
            set
            {
                strVal = value;
            }
        }

        /// <summary>
        /// Orders by Key with String.CompareTo, which is culture-sensitive, and ignores Val. If
        /// this Key is null the call throws and the catch returns -1. If only the other Key is
        /// null, String.CompareTo returns a positive value. A null or non-KeyValPair argument also
        /// yields -1.
        /// </summary>
        public int CompareTo(object data2)
        {
            try
            {
                KeyValPair ret2 = (KeyValPair)data2;
                return (Key.CompareTo(ret2.Key));
            }
            catch
            {
                return (-1);
            }
        }
    }

    /// <summary>
    /// Base record for one profile change, naming the profile, menu and action involved; IsAdd is
    /// true for an addition.
    /// </summary>
    [Serializable, DataContract]
    public class ProfileLogDtls
    {
        // ProfileId
        public int ProfileId { get; set; }

        // MenuId
        public int MenuId { get; set; }

        // ActionId (Or ScreenId)
        public int ActionId { get; set; }

        public bool IsAdd { get; set; } // IsAdded bit
    }

    /// <summary>
    /// Adds RoleId to the inherited profile-change fields so the same record can name a role.
    /// </summary>
    [Serializable, DataContract]
    public class RoleMenuProfileLogDtls : ProfileLogDtls
    {
        // RoleId
        public int RoleId { get; set; }

    }

    /// <summary>
    /// One user field change keyed by UserId and FieldId, with the old and new values held as
    /// strings.
    /// </summary>
    [Serializable, DataContract]
    public class UserLogDtls
    {
        // UserId
        public int UserId { get; set; }

        // ColumnId
	    public int FieldId { get; set; }

        // NewValue
	    public string NewValue { get; set; }
	
	    // OldValue
        public string OldValue { get; set; }
    }

    /// <summary>
    /// Role counterpart of UserLogDtls, except that NewValue and OldValue are ints rather than
    /// strings.
    /// </summary>
    [Serializable, DataContract]
    public class RoleLogDtls
    {
        // RoleId
        public int RoleId { get; set; }

        // ColumnId
        public int FieldId { get; set; }

        // NewValue
        public int NewValue { get; set; }

        // OldValue
        public int OldValue { get; set; }
    }

    /// <summary>
    /// Records a Value linked to RoleId, with IsAdd flagging an addition.
    /// </summary>
    [Serializable, DataContract]
    public class RoleProfileLogDtls 
    {
        // Value
	    public int Value { get; set; }

        // IsAdd
        public bool IsAdd { get; set; }

        public int RoleId { get; set; }
    }

    /// <summary>
    /// Same shape as RoleProfileLogDtls, with MasterTypeId added alongside Value.
    /// </summary>
    [Serializable, DataContract]
    public class RoleMasterTreeLogDtls
    {
        // Value
        public int Value { get; set; }

        // IsAdd
        public bool IsAdd { get; set; }

        public int RoleId { get; set; }

        public int MasterTypeId { get; set; }
    }

    /// <summary>
    /// Restriction-entry change for a role. It holds old and new values and old and new entry
    /// values under one MastertypeId, with IsAdd flagging an addition.
    /// </summary>
    [Serializable, DataContract]
    public class RoleRestrictionEntryLogDtls
    {

        // MastertypeId
	    public int MastertypeId { get; set; }

	    // NewValue
	    public int NewValue { get; set; }

        // OldValue
        public int OldValue { get; set; }

        // NewEntryValue
        public int NewEntryValue { get; set; }

        // OldEntryValue
        public int OldEntryValue { get; set; }

        // IsAdd 
        public bool IsAdd { get; set; }

        public int RoleId { get; set; }
    }

    /// <summary>
    /// Old and new image bytes for UserId, with IsUser as a separate flag. Either array may be
    /// null, and nothing here checks that.
    /// </summary>
    [Serializable, DataContract]
    public class UserImageLogDtls
    {
        // UserId
        public int UserId { get; set; }

        // NewColumnValue
        public byte[] NewValue { get; set; }

        // OldColumnValue
        public byte[] OldValue { get; set; }

        public bool IsUser { get; set; }
    }

    /// <summary>
    /// User counterpart of RoleRestrictionEntryLogDtls, with UserId in place of RoleId. The two
    /// classes share no base type, so neither can stand in for the other.
    /// </summary>
    [Serializable,DataContract]
    public class UserRestrictionEntryLogDtls
    {

        // MastertypeId
	    public int MastertypeId { get; set; }

	    // NewValue
	    public int NewValue { get; set; }

        // OldValue
        public int OldValue { get; set; }

        // NewEntryValue
        public int NewEntryValue { get; set; }

        // OldEntryValue
        public int OldEntryValue { get; set; }

        // IsAdd 
        public bool IsAdd { get; set; }

        public int UserId { get; set; }
    }

    /// <summary>
    /// Groups user audit rows with user restriction-entry rows; both arrays are null until
    /// assigned.
    /// </summary>
    [Serializable, DataContract]
    public class UserLogAuditHeader
    {
	    public UserAuditDetails[] UserAuditDetails { get; set; }

        // UserRestrictionEnttryDetails
        public UserRestrictionEnttryAuditDetails[] UserRestrictionEnttryDetails { get; set; }

    }


    /// <summary>
    /// Role-side audit bundle. RoleAdditionLogDtls and RoleExclusionLogDtls use the same
    /// ProfileAuditDetails type, so which array a row sits in is the only thing telling an addition
    /// from an exclusion. The two RoleAuditDetails arrays are likewise told apart only by property
    /// name.
    /// </summary>
    [Serializable,DataContract ()]
    public class RoleLogAuditHeader
    {
        // RoleAuditDetails
        public RoleAuditDetails[] RoleAuditDetails { get; set; }

        // RoleAuditAIRightsDetails
        public RoleAuditDetails[] RoleAuditAIRightsDetails { get; set; }

        // RoleProfileDtls
	    public RoleProfileDetails[] RoleProfileDtls { get; set; }

	    // RoleAdditionLogDtls
        public ProfileAuditDetails[] RoleAdditionLogDtls { get; set; }

	    // RoleExclusionLogDtls
        public ProfileAuditDetails[] RoleExclusionLogDtls { get; set; }

	    // RoleRestrictionEntryDetails
        public RoleRestrictionEnttryAuditDetails[] RoleRestrictionEntryDetails { get; set; }

        // RoleRestrictionTreeAuditDetails
        public RoleRestrictionTreeAuditDetails[] RoleRestrictionTreeAuditDetails { get; set; }

    }

  

    /// <summary>
    /// Row pairing a profile name with its status, both held as text rather than codes.
    /// </summary>
    [Serializable, DataContract ]
    public class RoleProfileDetails
    {
        // ProfileName
        public string ProfileName { get; set; }

        // Staus
	    public string Status { get; set; }
    }

    /// <summary>
    /// Text form of a restriction-entry change, with the master, the old and new values, the old
    /// and new actions and the status all held as strings.
    /// </summary>
    [Serializable, DataContract]
    public class RoleRestrictionEnttryAuditDetails 
    {
        // MasterName
        public string MasterName { get; set; }

        // OldValue
        public string OldValue { get; set; }

        // NewValue
        public string NewValue { get; set; }

        // OldAction
        public string OldAction { get; set; }

        // NewAction
        public string NewAction { get; set; }

        // status
        public string status { get; set; }
    }

    /// <summary>
    /// Same fields as RoleRestrictionEnttryAuditDetails, used on the user side. The two are
    /// separate types, so one cannot be assigned to the other.
    /// </summary>
    [Serializable, DataContract]
    public class UserRestrictionEnttryAuditDetails 
    {
        // MasterName
        public string MasterName { get; set; }

        // OldValue
        public string OldValue { get; set; }

        // NewValue
        public string NewValue { get; set; }

        // OldAction
        public string OldAction { get; set; }

        // NewAction
        public string NewAction { get; set; }

        // status
        public string status { get; set; }
    }

    /// <summary>
    /// Text row for one restriction-tree change: master name, value and status.
    /// </summary>
    [Serializable, DataContract]
    public class RoleRestrictionTreeAuditDetails 
    {
        // MasterName
        public string MasterName { get; set; }

        // Value
        public string Value { get; set; }

        // Status
        public string status { get; set; }
    }

    /// <summary>
    /// Row for one menu action change, used by both the addition and the exclusion arrays of
    /// RoleLogAuditHeader.
    /// </summary>
    [Serializable, DataContract]
    public class ProfileAuditDetails 
    {
        // Menu
        public string Menu { get; set; }

        // Action
        public string Action { get; set; }

        // Status
        public string Status { get; set; }
    }

	/// <summary>
	/// Two int keys, Id and SubId, plus an untyped Value stored by reference; the default
	/// constructor leaves the ids at 0 and Value null.
	/// </summary>
	[Serializable, DataContract]
    public class DualIdPair {

        private int iId;
        private int iSubId;

        private object oValue;

        public DualIdPair() {
        }

        public DualIdPair(int id, int subid, object objValue) {
            iId = id;
            iSubId = subid;
            oValue = objValue;
        }

        public int Id {
            get{
                return iId;
            }
            set{
                iId = value;
            }
        }

        public int SubId {
            get {
                return iSubId;
            }
            set {
                iSubId = value;
            }
        }

        public object Value {
            get {
                return oValue;
            }
            set {
                oValue = value;
            }
        }
	}

	/// <summary>
	/// IdNamePair with a 64-bit ID. Unlike IdNamePair it has no ExtraInfo, and it stores any Tag by
	/// reference without copying DocumentData or arrays.
	/// </summary>
	[Serializable, DataContract]
    public class  LongIdNamePair : IComparable
	{
		private long iId;
		private string strName;

		public LongIdNamePair() {
		}

		public LongIdNamePair(long iId,string strName) {
	        ID  = iId; 
	        Name = strName;			
		}

		public LongIdNamePair(long  iId,object objTag) {
	        ID  = iId; 
	        Tag = objTag;	
	    }

		public LongIdNamePair(long  iId,string strName,object objTag) {
	        ID  = iId; 
	        this.strName = strName;
	        Tag = objTag;	
	    }

		public LongIdNamePair(string strName,long iId) { 
	        ID  = iId; 
	        Name = strName;
		}


		[DataMember]
		public long ID
		{
			get { 
				return iId;
			}
			set {
				iId = value;
			}
		}

		[DataMember]
		public string Name
		{
			get { 
				return strName ;
			}
			set {
				strName = value;
			}
		}

		[DataMember]
		public object Tag { get; set; }
		
		/// <summary>
		/// Orders by the long ID alone and, like IdNamePair, returns -1 for a null or
		/// non-LongIdNamePair argument.
		/// </summary>
		public int CompareTo(object data2)
		{
			try 
			{
				LongIdNamePair ret2 = (LongIdNamePair)data2;
				return(iId.CompareTo(ret2.iId));
			}

			catch 
			{
				return(-1);
			}
		}

	}

    /// <summary>
    /// DualIdPair with an added Name. The four-argument constructor sets every field; the default
    /// one leaves the ids at 0 and Name and Value null.
    /// </summary>
    [Serializable, DataContract]
    public class DualIdNamePair
    {
        private int iId;
        private int iSubId;
        private string sName;

        private object oValue;

        public DualIdNamePair()
        {
        }

        public DualIdNamePair(int id, int subid, string strName, object objValue)
        {
            iId = id;
            iSubId = subid;
            oValue = objValue;
            sName = strName;
        }

        public int Id
        {
            get
            {
                return iId;
            }
            set
            {
                iId = value;
            }
        }

        public int SubId
        {
            get
            {
                return iSubId;
            }
            set
            {
                iSubId = value;
            }
        }

        public object Value
        {
            get
            {
                return oValue;
            }
            set
            {
                oValue = value;
            }
        }

        public string Name
        {
            get
            {
                return sName;
            }
            set
            {
                sName = value;
            }
        }
    }

	 /// <summary>
	 /// An id with two decimal amounts; the default constructor leaves both amounts at 0.
	 /// </summary>
	 [Serializable, DataContract]
        public class IdDualValue
        {

            private int iId;
            private decimal oValue1;
            private decimal oValue2;

            public IdDualValue()
            {
            }

            public IdDualValue(int id, decimal objValue1, decimal objValue2)
            {
                iId = id;
                oValue1 = objValue1;
                oValue2 = objValue2;
            }

            public int Id
            {
                get
                {
                    return iId;
                }
                set
                {
                    iId = value;
                }
            }

            public decimal Value1
            {
                get
                {
                    return oValue1;
                }
                set
                {
                    oValue1 = value;
                }
            }
            public decimal Value2
            {
                get
                {
                    return oValue2;
                }
                set
                {
                    oValue2 = value;
                }
            }
        }

    /// <summary>
    /// Summary line holding an ID and Name with a decimal Value, a NoDecimals count, and either an
    /// Effect byte or a Tag object depending on the constructor used.
    /// </summary>
    [Serializable, DataContract]
    public class  SummaryInfoData : IComparable
    {
        private int iId;
        private string strName;

        public SummaryInfoData() {
        }

        public SummaryInfoData(int iId,string strName) {
            ID  = iId; 
            Name = strName;			
        }

        public SummaryInfoData(int  iId,decimal objTag) {
            ID  = iId; 
            Value = objTag;	
        }

        /// <summary>
        /// Chosen when the last argument is a byte, or an int constant in byte range: (1, "Total",
        /// 12.5m, 2, 1) binds here and sets Effect to 1. An int variable or any other type binds to
        /// the object overload instead and becomes Tag.
        /// </summary>
        public SummaryInfoData(int iId, string strName, decimal objTag,byte iNoDecimals, byte Effect) {
            ID  = iId; 
            this.strName = strName;
            Value = objTag;	
            NoDecimals = iNoDecimals;
            this.Effect = Effect;
        }


        /// <summary>
        /// Sets Tag instead of Effect, so Effect stays 0 for objects built here.
        /// </summary>
        public SummaryInfoData(int iId, string strName, decimal objTag,byte iNoDecimals, object obj) {
            ID  = iId; 
            this.strName = strName;
            Value = objTag;
            Tag = obj;
            NoDecimals = iNoDecimals;
        }


        [DataMember]
        public int ID
        {
            get { 
                return iId;
            }
            set {
                iId = value;
            }
        }
        [DataMember]
        public string Name
        {
            get { 
                return strName ;
            }
            set {
                strName = value;
            }
        }
        [DataMember]
        public decimal Value { get; set; }
        
        [DataMember]
        public object Tag { get; set; }

        [DataMember]
        public byte NoDecimals { get; set; }

        /// <summary>
        /// Orders by ID alone; a null or non-SummaryInfoData argument gives -1.
        /// </summary>
        public int CompareTo(object data2)
        {
            try 
            {
                SummaryInfoData ret2 = (SummaryInfoData)data2;
                return(iId.CompareTo(ret2.iId));
            }

            catch 
            {
                return(-1);
            }
        }

        [DataMember]
        public byte Effect { get; set; }
    }

    /// <summary>
    /// Identifies one transaction by TransactionId, VoucherNumber, VoucherTypeId and iRef, with no
    /// behaviour of its own.
    /// </summary>
    [Serializable, DataContract]
    public class HPMarkDeleted
    {
        [DataMember]
        public long TransactionId { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public int VoucherTypeId { get; set; }
        [DataMember]
        public long iRef { get; set; }

    }

    /// <summary>
    /// An id with an untyped value stored by reference; unlike IdNamePair it has no name and no
    /// comparison.
    /// </summary>
    [Serializable, DataContract]
    public class IdValuePair 
    {
        private int iId;
        private object objValue;

        public IdValuePair() { }

        public IdValuePair(int iId,object objValue)
        {
            this.iId = iId;
            this.objValue = objValue;
        }

        [DataMember]
        public int ID
        {
            get { return iId; }
            set { iId = value; }
        }

        [DataMember]
        public  object Value
        {
            get { return objValue; }
            set { objValue = value; }
        }
    }

    /// <summary>
    /// Int id with an int value, marked only [Serializable] and not DataContract.
    /// </summary>
    [Serializable]
    public class IdIntPair
    {
        public int ID { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// Wraps an IdNamePair array in a public field, which is null until assigned.
    /// </summary>
    public class LoadIdNamePair 
    {
        [DataMember]
        public IdNamePair[] arrIdNamePair;
    }

    /// <summary>
    /// Data type id and name kept in private m_ fields and exposed as data members.
    /// </summary>
    [DataContractAttribute]
    public class DataTypesDtls
    {
        private int m_iDataTypeId;
        private string m_strName;

        [DataMember]
        public int DataTypeId
        {
            get { return this.m_iDataTypeId; }
            set { this.m_iDataTypeId = value; }
        }

        [DataMember]
        public string DataTypeName
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }
    }
}
