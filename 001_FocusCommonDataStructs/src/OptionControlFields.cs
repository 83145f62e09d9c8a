/*
 * Groups an OptionControlType, an id and a view-form string with the OptionControlColumns array
 * that describes the columns. Everything is a data member, and the array is null until it is
 * assigned.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class OptionControlFields
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public OptionControlType OptionType { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string ViewForm { get; set; }

        [DataMember]
        public OptionControlColumns[] OptionCntrColumns { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
