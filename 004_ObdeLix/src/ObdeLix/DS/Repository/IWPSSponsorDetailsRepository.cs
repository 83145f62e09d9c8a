/*
 * Declares the WPS sponsor details data access, adding an integer sponsor code lookup whose
 * transaction id and code are both optional.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;
    using ObdeLix.DS.Repository;

    public interface IWPSSponsorDetailsRepository : IRepositoryBase<WPSSponsorDetailsDS>, IEntityBase
    {
        int getSponsorCode(int iTransId = 0,string sCode = null );
    }
}
