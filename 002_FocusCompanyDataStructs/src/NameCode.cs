/*
 * Pairs a company code with a Boolean flag; the class is marked only [Serializable] and has no
 * data contract.
 */
using System;

namespace Focus.Company.DataStructs
{
    [Serializable]
    public class NameCode
    {
        public string CompanyCode { get; set; }

        public bool IsMount { get; set; }
    }
}
