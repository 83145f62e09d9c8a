/*
 * Serializable record tying a header id to two vouchers, a parent and a base, each described by a
 * type number, a name and a voucher number, plus a Level. With no constructor, the ints start at 0
 * and the strings at null until they are assigned.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FLinkData
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public int HeaderId { get; set; }

        [DataMember]
        public int ParentVoucherType { get; set; }

        [DataMember]
        public int BaseVoucherType { get; set; }

        [DataMember]
        public string BaseVoucherName { get; set; }

        [DataMember]
        public string ParentVoucherName { get; set; }

        [DataMember]
        public string BaseVoucherNo { get; set; }

        [DataMember]
        public string ParentVoucherNo { get; set; }

        [DataMember]
        public int Level { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
