/*
 * Wraps one batch of FMasterData rows together with IsEndOfRecord. The array is null unless
 * assigned, and both members travel as data members.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FMasterDataPage
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public FMasterData[] FMasterData { get; set; }

        [DataMember]
        public bool IsEndOfRecord { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}
