/*
 * Plain serializable record for a profile: a transaction id, name, description and screen type,
 * filled through the four-argument constructor or property by property; neither constructor sets
 * iVersion, so it stays 0.
 */
using System;
using ObdeLix.Infrastructure;



namespace ObdeLix.DS
{
    [Serializable]
    public class ESSProfileDS : IEntityBase
    {
        public ESSProfileDS()
        {

        }

        public ESSProfileDS(int iTransId, string sName, string sDescription, int iScreenType)
        {
            this.iTransId = iTransId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iScreenType = iScreenType;
        }

        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public int iScreenType { get; set; }
        public int iVersion { get; set; }
    }
}
