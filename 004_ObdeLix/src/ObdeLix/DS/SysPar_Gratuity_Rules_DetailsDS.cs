/*
 * Holds one gratuity rule detail row: an experience figure and a percentage as decimals, keyed by
 * rule and rule-detail ids, with a deletion flag.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    public class SysPar_Gratuity_Rules_DetailsDS : EntityBase
    {
        public SysPar_Gratuity_Rules_DetailsDS(){ }
        /// <summary>
        /// Copies all five properties. As decimals, fExperience and fPercentage keep values such as
        /// 2.5 or 0.1 exactly.
        /// </summary>
        public SysPar_Gratuity_Rules_DetailsDS(int iGratuityRuleDetailId,int iGratuityRuleId,decimal fExperience,decimal fPercentage,bool bIsDeleted)
        { 
            this.iGratuityRuleDetailId = iGratuityRuleDetailId;
            this.iGratuityRuleId = iGratuityRuleId;
            this.fExperience = fExperience;
            this.fPercentage = fPercentage;
            this.bIsDeleted = bIsDeleted;
        }

        public int iGratuityRuleDetailId { get; set; }
        public int iGratuityRuleId { get; set; }
        public decimal fExperience { get; set; }
        public decimal fPercentage { get; set; }
        public bool bIsDeleted { get; set; }
    }
}
