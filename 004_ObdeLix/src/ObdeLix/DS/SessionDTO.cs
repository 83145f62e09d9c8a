using System.Web;
using Focus.Security.DataStructs;

namespace Focus.Web.Mvc.Session
{
    /// <summary>
    /// The login session's values that Helper and MenuHelper read; the program that loads this
    /// library fills it at login and hands it in through FAppContext.sessionDTO.
    /// </summary>
    public class SessionDTO
    {
        public SessionGlobalPref globalPref { get; set; } = new SessionGlobalPref();
        public DetailedMenuPermission[] Actions { get; set; }
        public int iLoginLoggerId { get; set; }
        public int Focus8LogId { get; set; }
        public int LoginID { get; set; }
        public string sSessionId { get; set; }
        public string User { get; set; }
        public object GlobalPreferences { get; set; }
        public object PriorityOrder { get; set; }
        public object LeaveEmpstatus { get; set; }
        public object PayrollComponents { get; set; }
    }

    /// <summary>
    /// The login's company, user and display settings. iCalendarType and DefaultLanguageId are -1
    /// until read from the company database.
    /// </summary>
    public class SessionGlobalPref
    {
        public int CompId { get; set; }
        public string CompName { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int EmpId { get; set; }
        public int iRoleId { get; set; }
        public int IsLoginFrom { get; set; }
        public bool IsLoginFromFocus { get; set; }
        public int LanguageId { get; set; }
        public int AlternateLanguageId { get; set; }
        public int DefaultLanguageId { get; set; } = -1;
        public int iCalendarType { get; set; } = -1;
        public string sDateFormat { get; set; }
        public int[] AppInfRights { get; set; }
        public string HostName { get; set; }
        public string FileAppPath { get; set; }
        public string FileDBPath { get; set; }
        public string FileDBConnectionString { get; set; }
    }

    /// <summary>
    /// The session of the current login, set by the program that loads this library: kept in the
    /// web request's session where there is one, else for the whole process.
    /// </summary>
    public static class FAppContext
    {
        private static SessionDTO processSession;

        private static System.Web.SessionState.HttpSessionState Session => HttpContext.Current == null ? null : HttpContext.Current.Session;

        public static SessionDTO sessionDTO
        {
            get
            {
                return Session != null ? (SessionDTO)Session["sessionDTO"] : processSession;
            }
            set
            {
                if (Session != null)
                    Session["sessionDTO"] = value;
                else
                    processSession = value;
            }
        }
    }
}
