/*
 * Adds a save that takes a CTCMatrixDS, not the details type itself, and returns an
 * AcknowledgeType.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface ICTCMatrix_DetailsRepository : IRepositoryBase<CTCMatrix_DetailsDS>, IEntityBase
    {
        #region Methods

        AcknowledgeType SaveCTCMatrixDetails(CTCMatrixDS ctcMatrixDS);

        #endregion
    }
}
