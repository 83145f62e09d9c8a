/*
 * Lists a component's revisions as id, long date and default-record flag. The constructor creates
 * the empty list, so callers can add entries at once.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class PreferenceRevisionInfo
    {
       public int Id;
       public long Date;
       public bool bIsDefaultRec;
    }


    public class PreferenceRevisionsDS
    {
        public int iComponentId;
        public string ComponentName;
        public int iDetailsId;
        public List<PreferenceRevisionInfo> revisionInformationList;
        
        public PreferenceRevisionsDS()
        {
            revisionInformationList = new List<PreferenceRevisionInfo>();
        }
    }
}
