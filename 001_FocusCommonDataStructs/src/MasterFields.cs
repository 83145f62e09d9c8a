/*
 * Data-member record naming a master type and a language, an extra-fields string, a page position
 * given as CurrentPage and RowsPerPage, a master id and a filter string. With no constructor, each
 * int starts at 0 and each string at null.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class MasterFields
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public string ExtraFields { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int RowsPerPage { get; set; }

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public string Filter { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
