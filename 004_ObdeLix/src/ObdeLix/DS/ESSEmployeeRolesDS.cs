/*
 * Holds an employee's role, self-service profile and document ids plus login settings. The
 * password template and lock are strings despite their i prefix, matching the members of the same
 * name and type in EmployeeDS.
 */
namespace ObdeLix.DS
{
    public class ESSEmployeeRolesDS
    {
        public ESSEmployeeRolesDS()
        { }

        public int iEmpID { get; set; }
        public int iRoleID { get; set; }
        public int iEssProfileId { get; set; }
        public int iEssMyDocsId { get; set; }
        public string sEssUserName { get; set; }
        public string sEssUserPassword { get; set; }
        public string iEssPasswordTemplate { get; set; }
        public int iEssPasswordCounter { get; set; }
        public string iEssPasswordLock { get; set; }
    }
}
