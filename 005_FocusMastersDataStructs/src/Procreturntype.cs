using System.Runtime.Serialization;
using System;
namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ProcReturnType
    {
        /// <summary>
        /// These are the kinds of value a procedure returns. Dataset is 0 and is the default.
        /// </summary>
        Dataset=0,
        integer=1,
        String=2,
        Object=3
    }
}
