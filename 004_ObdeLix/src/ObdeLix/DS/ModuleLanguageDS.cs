/*
 * Data holder pairing a link type and link id with a language id and the caption for that
 * language. Unlike its neighbours, it is not marked serializable.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class ModuleLanguageDS:EntityBase
    {
        public ModuleLanguageDS() { }
        public ModuleLanguageDS(int iLinkTypeId, int iLinkId, int iLanguageId, string sCaption)
        {
            this.iLinkTypeId = iLinkTypeId;
            this.iLinkId = iLinkId;
            this.iLanguageId = iLanguageId;
            this.sCaption = sCaption;
        }

        public int iLinkTypeId { get; set; }
        public int iLinkId { get; set; }
        public int iLanguageId { get; set; }
        public string sCaption { get; set; }
    }
}
