/*
 * Holds master list data. MasterIdNameCode is one row of id, name, code and status. MastersData
 * wraps an array of those rows with the master type id and name. SelectedListRow describes a
 * selected row with its parent id and group flag.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    #region MasterList

    [DataContract()]
    [Serializable()]
    public class MasterIdNameCode
    {
        [DataMember()]
        public int iMasterId { get; set; }
        [DataMember()]
        public string Name { get; set; }
        [DataMember()]
        public string Code { get; set; }
        [DataMember()]
        public bool Status { get; set; }
    }
    [DataContract()]
    [Serializable()]
    public class MastersData
    {
        [DataMember()]
        public int iMasterTypeId;
        [DataMember()]
        public string strMasterName;
        [DataMember()]
        public MasterIdNameCode[] arrMasterIdNameCode;
    }

    /// <summary>
    /// Unlike the other types here, it carries no DataContract or Serializable attribute.
    /// </summary>
    public class SelectedListRow
    {
        
        //-------Properties--------------
        public int MasterId { get; set; }
        public int iPrentId { get; set; }
        public  Boolean IsGroup { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        //-------Own Members--------------
        public int SelectedRowActProdTypeId { get; set; }
    }
    #endregion

}
