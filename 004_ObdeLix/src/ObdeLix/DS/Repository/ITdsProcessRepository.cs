/*
 * Repository contract for TDS processing with one details load.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TDSProcess
    /// </summary>
    public interface ITdsProcessRepository : IRepositoryBase<TdsProcessDS>
    {
        /// <summary>
        /// Mind the order: iToDate comes before iFromDate.
        /// </summary>
        Etds_AdjustmentDs LoadDetails(long iToDate, long iFromDate, int Empid,int iAssessmentYearId, ref string strErrMsg);
    }
}
