/*
 * Request message carrying module and layout ids, a ListViewCustomizationDS and a
 * MainViewCriteria, all as public fields.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class ListViewCustomizationRequestMessage : RequestMessage
    {
        #region Data Members
        public int iModuleId;
        public int iLayoutId;
        public ListViewCustomizationDS listViewCustData;
        public MainViewCriteria criteria;
        #endregion
    }
}
