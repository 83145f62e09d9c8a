/*
 * Serializable model of a rule and its parts. A Rules object names the rule, flags the events it
 * applies to and holds an array of RuleBody entries. Each RuleBody groups RuleCondition rows,
 * RuleFormatting entries for fields, RuleAlertBody recipients and its message texts. FieldsDtls
 * describes a field by id, name, caption, data type, default value and table. No class here
 * evaluates or validates anything, and no constructor allocates an array, so each array property
 * is null until it is set.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class Rules
    {
        [DataMember]
        public int RuleId { get; set; }

        [DataMember]
        public int LinkType { get; set; }

        [DataMember]
        public string RuleName { get; set; }

        [DataMember]
        public bool CreateGroup { get; set; }

        /// <summary>
        /// The event flags are independent booleans; any combination can be set together, including
        /// none.
        /// </summary>
        [DataMember]
        public bool Load { get; set; }

        [DataMember]
        public bool NewRecord { get; set; }

        [DataMember]
        public bool Edit { get; set; }

        [DataMember]
        public bool BeforeSave { get; set; }

        [DataMember]
        public bool BeforeDelete { get; set; }

        [DataMember]
        public bool onEnter { get; set; }

        [DataMember]
        public bool onLeave { get; set; }

        /// <summary>
        /// Each RuleBody carries its own RuleConditionId, so one Rules object can hold several
        /// condition sets, each with its own formatting, alerts and messages.
        /// </summary>
        [DataMember]
        public RuleBody[] RuleBody { get; set; }

        #region Constructor
        public Rules()
        {
            
        }
        #endregion
    }
    
    [Serializable]
    [DataContract]
    public class RuleBody
    {
        [DataMember]
        public int RuleConditionId { get; set; }

        [DataMember]
        public RuleCondition[] RuleCondition { get; set; }

        [DataMember]
        public RuleFormatting[] RuleFormatting { get; set; }

        [DataMember]
        public RuleAlertBody[] RuleAlertBody { get; set; }

        [DataMember]
        public string AlertMessage { get; set; }

        [DataMember]
        public string GeneralMessage { get; set; }

        /// <summary>
        /// Stored as an int here, while RuleMessage.MessageType is a byte; copying a value above
        /// 255 into the byte needs an explicit cast and keeps only the low bits, so 300 becomes 44.
        /// </summary>
        [DataMember]
        public int MessageType { get; set; }

        #region Constructor
        public RuleBody()
        {
            
        }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class RuleCondition
    {
        /// <summary>
        /// Brackets are kept as free text on each condition, and nothing here checks that opening
        /// and closing brackets balance across a body's conditions.
        /// </summary>
        [DataMember]
        public string OpenBrackets { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public int OperatorId { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int CompareWith { get; set; }

        [DataMember]
        public string CompareFieldName { get; set; }

        [DataMember]
        public string CloseBrackets { get; set; }

        /// <summary>
        /// Conjunction and Sequence are plain ints, and nothing keeps Sequence values unique or in
        /// order within the array.
        /// </summary>
        [DataMember]
        public int Conjunction { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        #region Constructor
        public RuleCondition()
        {

        }
        #endregion
    }
    
    [Serializable]
    [DataContract]
    public class RuleMessage
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public byte MessageType { get; set; }

        #region Constructor

        public RuleMessage()
        {
            
        }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class RuleAlerts
    {
        [DataMember]
        public string AlertMessage { get; set; }

        #region Constructor

        public RuleAlerts()
        {
            
        }

        #endregion
    }
    
    
    [Serializable]
    [DataContract]
    public class RuleFormatting
    {

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }

        [DataMember]
        public bool Hidden { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public bool Spellcheck { get; set; }

        [DataMember]
        public bool ChangeValue { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// The pattern is stored only as text; it is not compiled or checked here, so an invalid
        /// expression is accepted until something uses it.
        /// </summary>
        [DataMember]
        public string RegularExpression { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string BannerText { get; set; }

        [DataMember]
        public string ToolTip { get; set; }

        [DataMember]
        public int Alignment { get; set; }

        [DataMember]
        public int CharacterCasing { get; set; }

        /// <summary>
        /// Font is an opaque byte array; this class defines no format for its contents.
        /// </summary>
        [DataMember]
        public byte[] Font { get; set; }

        [DataMember]
        public string BackColor { get; set; }


        #region Constructor

        public RuleFormatting()
        {
            
        }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class RuleAlertBody
    {
        [DataMember]
        public int ToWhomId { get; set; }

        [DataMember]
        public string ToWhomName { get; set; }

        [DataMember]
        public bool SMS { get; set; }

        /// <summary>
        /// Each template is a raw byte array kept next to its channel flag; a template can be set
        /// while its flag is false, because nothing ties the two together.
        /// </summary>
        [DataMember]
        public byte[] BySMSTemplate { get; set; }

        [DataMember]
        public bool Email { get; set; }

       
        [DataMember]
        public byte[] ByEmailTemplate { get; set; }

        [DataMember]
        public bool DashBoard { get; set; }

        [DataMember]
        public bool Popup { get; set; }
        
        [DataMember]
        public bool Gtalk { get; set; }
        
        /// <summary>
        /// SpecificMessage is independent of this flag; setting one does not set the other.
        /// </summary>
        [DataMember]
        public bool SendSpecificMessage { get; set; }

        [DataMember]
        public string SpecificMessage { get; set; }

        #region Constructor

        public RuleAlertBody()
        {
            
        }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class FieldsDtls
    {
        [DataMember]
        public int linkMasterID { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// DefaultValue is a string whatever DataType holds; no conversion or check against
        /// DataType happens here.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public string TableName { get; set; }


        #region Constructor

        public FieldsDtls()
        {
            
        }

        #endregion

    }
}
