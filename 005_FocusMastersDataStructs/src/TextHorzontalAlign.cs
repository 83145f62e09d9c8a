/*
 * Alignment choices; None is -1, so the default value 0 is Left.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum TextHorzontalAlign
    {
        None = -1,
        Left = 0,
        Right = 1,
        Center = 2
    }
}
