/*
 * Defines three lookup records of identical shape, for scale values, grade values and question
 * categories. Each holds a master id, a name and a code, and each constructor copies those three
 * arguments. Because they are distinct types, a list of one cannot be passed where another is
 * expected, even though the fields match.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    #region QuestionBankMasters
    /// <summary>
    /// A scale entry. iVersion is not set by either constructor.
    /// </summary>
    public class ScaleValuesDS : EntityBase
    {
        public ScaleValuesDS() 
        {
        }

        public ScaleValuesDS(int iMasterId, string sName, string sCode)
        {
            this.iMasterId = iMasterId;
            this.sName = sName;
            this.sCode = sCode;
        }
        public int iMasterId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }

        public int iVersion { get; set; }
    
    }

    /// <summary>
    /// A grade entry, built the same way as ScaleValuesDS.
    /// </summary>
    public class GradeValuesDS : EntityBase
    {
        public GradeValuesDS()
        {
        }

        public GradeValuesDS(int iMasterId, string sName, string sCode)
        {
            this.iMasterId = iMasterId;
            this.sName = sName;
            this.sCode = sCode;
        }
        public int iMasterId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }

        public int iVersion { get; set; }

    }

    /// <summary>
    /// A category entry, also with a master id, a name and a code.
    /// </summary>
    public class QuestionCategoriesDS : EntityBase
    {
        public QuestionCategoriesDS()
        {
        }

        public QuestionCategoriesDS(int iMasterId, string sName, string sCode)
        {
            this.iMasterId = iMasterId;
            this.sName = sName;
            this.sCode = sCode;
        }
        public int iMasterId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }

        public int iVersion { get; set; }

    }

    #endregion QuestionBankMasters
}
