/*
 * Serializable screen id with three id arrays for parents, sub-parents and fields; nothing here
 * ties their lengths together.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class ScreenCustomization
    {
        [DataMember]
        public int ScreenId { get; set; }

        [DataMember]
        public int[] ParentId { get; set; }

        [DataMember]
        public int[] SubParentId { get; set; }

        [DataMember]
        public int[] FieldIds { get; set; }
    }
}
