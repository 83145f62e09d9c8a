/*
 * Key and value pair exposed as data members. Because Value is typed object, a data-contract
 * serializer can carry it only when it knows the value's runtime type.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class SessionData
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion
        #region " Property Setters / Getters  "

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public object Value { get; set; }

        #endregion
        #region " Methods  "

        #endregion
    }
}
