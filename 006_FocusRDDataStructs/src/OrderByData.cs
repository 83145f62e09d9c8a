using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// OrderByData
    /// </summary>
    [Serializable]
    public class OrderByData
    {
        /// <summary>
        /// BodyId
        /// </summary>
        public int BodyId { get; set; }

        /// <summary>
        /// Particulars
        /// </summary>
        public string Particulars { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
