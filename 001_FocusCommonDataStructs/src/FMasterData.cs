/*
 * One row of master data: its id, a parent id, a byte Level, group, selection and collapse flags,
 * and the row's cell texts in ColumnValues. FMasterDataPage carries arrays of these rows.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FMasterData
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public bool IsGroup { get; set; }

        [DataMember]
        public bool IsSelected { get; set; }

        [DataMember]
        public bool IsCollapse { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public byte Level { get; set; }

        /// <summary>
        /// Null until assigned; nothing in this class fixes its length.
        /// </summary>
        [DataMember]
        public string[] ColumnValues { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
