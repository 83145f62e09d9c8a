/*
 * Empty EntityBase subclass whose only member is the iVersion auto-property.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class MainViewEntity:EntityBase
    {
        
        #region EntityBaseImplementation
        public int iVersion
        {
            get;
            set;
        }
        #endregion

    }
}
