/*
 * Repository contract for TDS process detail rows with one ETDS update.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ITdsProcessDetailsRepository : IRepositoryBase<TdsProcessDetailsDS>
    {
        /// <summary>
        /// Takes an adjustment details view object.
        /// </summary>
        void ETDSUpdate(Etds_AdjustmentDetailsViewDs etds_AdjustmentDetailsViewDs);        
    }
}
