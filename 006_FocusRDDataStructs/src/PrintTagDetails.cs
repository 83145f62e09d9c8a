/*
 * Serializable pairing of an AccountAgeingDetails array with a list of dual-id pairs; no logic.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class PrintTagDetails
    {
        public AccountAgeingDetails[] AgeingDetails { get; set; }
        public List<DualIdPair> TransactionDetails { get; set; }
    }
}
