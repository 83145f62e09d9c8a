/*
 * Tree node holding an id, a label, a nullable parent id, a group id and a Children list, which
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class OrgTreecat
    {
        public int ID { get; set; }
        public bool IsParent { get; set; }
        public string SName { get; set; }
        public int? parentID { get; set; }
        public int MenuGeoupId { get; set; }
        public List<OrgTreecat> Children { get; set; }
    }
}
