using System.Runtime.Serialization;
using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to store Aggregate Function
    /// </summary>
    [Serializable]
    [DataContract]
    public class _ColumnFunction
    {       
        /// <summary>
        /// Function ID
        /// </summary>
        [DataMember]
        public int FunctionId { get; set; }

        /// <summary>
        /// Type of Aggregate
        /// </summary>
        [DataMember]
        public AggregateFunction Function { get; set; }

        /// <summary>
        /// Function Type
        /// </summary>
        [DataMember]
        public _FunctionType FunctionType { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _ColumnFunction()
        {
        }
    }
}
