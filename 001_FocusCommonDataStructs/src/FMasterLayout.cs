/*
 * Describes one display column: an id, a name, an alias, a group name, a width held as a double
 * and an integer alignment code. All six are data members, and each starts at its type's zero or
 * null.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FMasterLayout
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion
        #region " Property Setters / Getters  "

        [DataMember]
        public int ColumnId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AliasName { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public double ColumnWidth { get; set; }

        [DataMember]
        public int ColumnAlignment { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
