/*
 * Declares one method that updates a screen menu name for a module and type id, with optional text
 * and type.
 */
namespace ObdeLix.DS.Service
{
    public interface IAddNewModuleUpdateService
    {
        void UpdateScreenMenuName(string ModuleName, int iTypeId, string sText = "", int iType = 0);
    }
}
