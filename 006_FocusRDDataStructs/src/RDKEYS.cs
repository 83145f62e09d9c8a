/*
 * Supplies three fixed key strings as instance properties, so a caller needs an RDKEYS object to
 * read them, and each read returns the same literal.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;
#endregion

namespace Focus.RD.DataStructs
{
    public class RDKEYS
    {
        public String KEY_LOAD_REPORT_DESIGNER
        {
            get { return "ReportDesignList"; }
        }

        public String KEY_LOAD_REPORT_PARAMETER
        {
            get { return "ReportParameter"; }
        }

        public String KEY_LOAD_REPORT_LAYOUTS
        {
            get { return "ReportLayout"; }
        }
    }
}
