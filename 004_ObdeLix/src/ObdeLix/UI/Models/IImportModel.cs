/*
 * Declares swipe-data synchronization driven by a string-keyed parameter dictionary.
 */
using System.Collections.Generic;

namespace ObdeLix.UI.Models
{
    public interface IImportModel
    {
        void SynchSwipeData(Dictionary<string, object> dictParams);
    }
}
