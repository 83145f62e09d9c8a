/*
 * Describes a master type for DataContract transfer in MasterDef. OperatorId.GetOperatorId is a
 * static, stateless lookup that turns a numeric operator code into its token string. Any code
 * outside 0 to 14 yields an empty string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class MasterDef
    {
        [DataMember()]
        public string Module { set; get; }
        [DataMember()]
        public Int32 Language { set; get; }
        [DataMember()]
        public Int32 AltLanguage { set; get; }//Alternare Language
        [DataMember()]
        public Int32 MasterId { set; get; }//MasterId
        [DataMember()]
        public string Caption { set; get; }
        [DataMember()]
        public string Alias { set; get; }
        [DataMember()]
        public string MasterName { set; get; }//MasterName
        [DataMember()]
        public Boolean SearchBy { set; get; }//Name
        [DataMember()]
        public Boolean AllowDuplicateNames { set; get; }//false
        [DataMember()]
        public Boolean AllowRivisions { set; get; }//false
        [DataMember()]
        public Boolean IsDefault { set; get; }//false
        [DataMember()]
        public Boolean IsGroupMandatory { set; get; }//false
        [DataMember()]
        public Boolean IsPickCode { set; get; }//false
    }

    public static class OperatorId
    {
        /// <summary>
        /// Maps codes 0 to 14 through a switch; for example, 3 returns "&gt;" and 4 returns
        /// "&lt;=". Any other value, such as -1 or 15, falls to default and returns the initial
        /// empty string, so callers test for "" rather than null.
        /// </summary>
        public static string GetOperatorId(int iOperatorId)
        {
            string OpId = "";
            switch (iOperatorId)
            {
                case 0:
                    OpId = "==";
                    break;
                case 1:
                    OpId = "!=";
                    break;
                case 2:
                    OpId = "<";
                    break;
                case 3:
                    OpId = ">";
                    break;
                case 4:
                    OpId = "<=";
                    break;
                case 5:
                    OpId = ">=";
                    break;
                case 6:
                    OpId = "^";
                    break;
                // From 7 to 13, each odd code returns the preceding even code's token prefixed
                // with "!". For example, 6 gives "^" and 7 gives "!^".
                case 7:
                    OpId = "!^";
                    break;
                case 8:
                    OpId = "-";
                    break;
                case 9:
                    OpId = "!-";
                    break;
                case 10:
                    OpId = "$";
                    break;
                case 11:
                    OpId = "!$";
                    break;
                case 12:
                    OpId = "`";
                    break;
                case 13:
                    OpId = "!`";
                    break;
                // Code 14 returns a lone "!" with no base token.
                case 14:
                    OpId = "!";
                    break;
                default:
                    break;
            }
            return OpId;
        }
    }
}
