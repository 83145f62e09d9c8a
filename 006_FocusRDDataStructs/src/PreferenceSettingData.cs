/*
 * Plain holder for inventory preference switches plus one integer tag. It has no serialization
 * attributes, and every bool starts false until set.
 */
namespace Focus.RD.DataStructs
{
    public class PreferenceSettingData
    {
        public int iInvTag { get; set; }
        public bool bInputUnitsPref { get; set; }
        public bool bAlternateUnit { get; set; }
        public bool bRMASupport { get; set; }
        public bool bRMAB4Qty { get; set; }
        public bool bEnableBatches { get; set; }
        public bool bBatchExpiry { get; set; }
        public bool bBatchMfg { get; set; }
        public bool bEnableBins { get; set; }
    }
}
