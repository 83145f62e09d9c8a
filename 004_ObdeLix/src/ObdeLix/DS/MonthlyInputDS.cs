/*
 * Serializable holder for a template with an id, name, description and default flag. It carries
 * both a list of MonthlyInput_DetailsDS lines and a single separate detail object.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class MonthlyInputDS : EntityBase
    {
        public MonthlyInputDS() { }
        /// <summary>
        /// iVersion, iDefaultTemplateId and both detail references are left unset, so the two
        /// references are null.
        /// </summary>
        public MonthlyInputDS(int iTemplateID, string sName, string sDescription, bool isDefault)
        {
            this.iTemplateID = iTemplateID;
            this.sName = sName;
            this.sDescription = sDescription;
            this.IsDefault = isDefault;
        }

        public int iTemplateID { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public bool IsDefault { get; set; }
        public int iVersion { get; set; }
        public int iDefaultTemplateId { get; set; }
        public List<MonthlyInput_DetailsDS> monthlyInput_DetailsDSList { get; set; }
        public MonthlyInput_DetailsDS monthlyInput_DetailsDS { get; set; }
    }
}
