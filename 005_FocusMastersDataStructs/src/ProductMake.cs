/*
 * Lists product make kinds, from Product 0 to Combo 3; Product is the default value.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ProductMake
    {

        [EnumMember]
        Product=0,
        [EnumMember]
        Set=1,
        [EnumMember]
        Kit=2,
        [EnumMember]
        Combo=3
    }
}
