/*
 * Builds a tree of label settings. A LabelDS owns a list of DisplayGroupsDS, and each group owns a
 * list of RenameLabelsDS that pair a standard label with its display label for one field.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class LabelDS : IEntityBase
    {

        public LabelDS()
        {
            // Creating the list here means a new LabelDS never has a null displayGroupsDS, so
            // callers can add groups at once.
            displayGroupsDS = new List<DisplayGroupsDS>();
        }

        public List<DisplayGroupsDS> displayGroupsDS { get; set; }
        public int iVersion { get; set; }
        public int iGroupId { get; set; }
        public string sGroupName { get; set; }
        public int iFieldId { get; set; }
        public int iModuleId { get; set; }
        public string sModuleName { get; set; }
    }
    public class RenameLabelsDS
    {

        public string sStandardLabel { get; set; }
        public string sDisplayLabel { get; set; }
        public int iFieldId { get; set; }
        public int iMarkforTranslation { get; set; }
        
    }
    public class DisplayGroupsDS
    {

        public DisplayGroupsDS()
        {
            // Each new group starts with an empty rename list in the same way.
            renameLabelsDS = new List<RenameLabelsDS>();
        }

        public string sGroupName { get; set; }
        public int iGroupId { get; set; }
        public string StandardGroupName { get; set; }

        public List<RenameLabelsDS> renameLabelsDS { get; set; }

    }

}
