using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// The module of a report, from the catalogue that lists it: financial reports are Finance,
        /// inventory Common, POS and master (membership, budget) reports POS, whose input builder
        /// handles both. A number in no catalogue has no module.
        /// </summary>
        private Module GetReportModule(uint iReportId)
        {
            if (arrFAReports.Any(p => p.ID == iReportId)) return Module.Finance;
            if (arrInvReports.Any(p => p.ID == iReportId)) return Module.Common;
            if (arrPOSReports.Any(p => p.ID == iReportId) || arrMasterReports.Any(p => p.ID == iReportId)) return Module.POS;
            if (arrFixAReports.Any(p => p.ID == iReportId)) return Module.FixAssets;
            if (arrProductionReports.Any(p => p.ID == iReportId)) return Module.Production;
            if (arrWMSReports.Any(p => p.ID == iReportId)) return Module.WMS;
            if (arrQCReports.Any(p => p.ID == iReportId)) return Module.QC;
            return Module.None;
        }

        // The prompts of these modules' reports are not in this source: they have no inputs here,
        // as GetReportInputs gives for a module without a builder.
        private _Parameter[] GetFAReportInputs(uint iReportId, IdNamePair objParam, int iCompanyId) { return new _Parameter[] { }; }
        private _Parameter[] GetInventoryReportInputs(uint iReportId, IdNamePair objParam, int iCompanyId) { return new _Parameter[] { }; }
        private _Parameter[] GetFixAReportInputs(uint iReportId, IdNamePair objParam) { return new _Parameter[] { }; }
        private _Parameter[] GetProductionReportInputs(uint iReportId, int iCompanyId) { return new _Parameter[] { }; }
        private _Parameter[] GetWMSReportInputs(uint iReportId, IdNamePair objParam) { return new _Parameter[] { }; }
        private _Parameter[] GetQCReportInputs(uint iReportId, int iCompanyId) { return new _Parameter[] { }; }
    }
}
