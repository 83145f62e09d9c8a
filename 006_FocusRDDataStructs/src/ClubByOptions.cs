/*
 * Serializable pairing of an array of id-name pairs with one flag, with no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class ClubByOptions
    {
        [DataMember]
        public Common.DataStructs.IdNamePair[] ClubBy { get; set; }

        [DataMember]
        public bool IsDontClubIfRateDifferent { get; set; }
    }
}
