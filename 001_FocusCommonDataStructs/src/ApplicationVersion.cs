/*
 * Exposes the program's version as one shared static IdNamePair.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [DataContract, Serializable]
    public static class ApplicationVersion
    {
        [DataMember]
        public static IdNamePair Version = new IdNamePair { ID = 179, Name = "04-May-2023" };
    }
}
