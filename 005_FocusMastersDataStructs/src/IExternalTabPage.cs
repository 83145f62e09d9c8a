/*
 * Contract for an external tab page, with a bool-returning BeforeSave, a Save that takes the
 * master id, and an account-type change hook.
 */
using Focus.Common.DataStructs;
namespace Focus.Masters.DataStructs
{
    public interface IExternalTabPage
    {
          bool BeforeSave(int iMasterId,Master objMaster,MasterDataInfo objData,AccountTypes m_iType);

          void Save(int iMasterId);

          void OnAccountTypeChange(AccountTypes AccountType);
    }
}
