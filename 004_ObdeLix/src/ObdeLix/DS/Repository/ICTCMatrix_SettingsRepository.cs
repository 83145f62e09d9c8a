/*
 * Adds a save for CTCMatrix_SettingsDS that returns an int, unlike the AcknowledgeType returned by
 * the details repository.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ICTCMatrix_SettingsRepository : IRepositoryBase<CTCMatrix_SettingsDS>, IEntityBase
    {
        #region Methods

        int SaveCTCMatrixSettings(CTCMatrix_SettingsDS ctcMatrix_SettingsDS);

        #endregion
    }
}
