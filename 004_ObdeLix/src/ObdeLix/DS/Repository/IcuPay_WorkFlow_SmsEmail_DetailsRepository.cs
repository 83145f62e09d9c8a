/*
 * Declares the data access for workflow SMS/email detail rows, with one string lookup from a
 * recipient type and recipient id.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IcuPay_WorkFlow_SmsEmail_DetailsRepository : IRepositoryBase<WorkFlow_SmsEmail_DetailsDS>, IEntityBase
    {
        string sRecipient(int recipientType, int iRecipient); 
    }
}
