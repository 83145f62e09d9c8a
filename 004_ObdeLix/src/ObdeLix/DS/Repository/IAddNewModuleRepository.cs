namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// INterface for Adding a new module's layout to whole application
    /// </summary>
    public interface IAddNewModuleRepository
    {
        /// <summary>
        /// Update Screen Menu Name for parent/child menu items
        /// </summary>
        /// <param name="ModuleName">Module name to be updated</param>
        /// <param name="iTypeId">Screen Id or Document Id</param>
        /// <param name="sText">Module Name</param>
        /// <param name="iType">Type(1 or 2)</param>
        void UpdateScreenMenuName(string ModuleName,int iTypeId,string sText = "",int iType=0);
    }
}
