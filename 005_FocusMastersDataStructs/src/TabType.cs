/*
 * Lists tab kinds 0–3, with Normal as the default value.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum TabType
    {
        Normal = 0,
        Document = 1,
        Tree = 2,
        ExternalGrid=3
    }
}
