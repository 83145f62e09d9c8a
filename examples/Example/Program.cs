/*
 * Runs each example part in a fixed order under a "==" header. A part that throws only prints its
 * message, and the remaining parts still run.
 */
using System;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            Run("001 mail and SMS (aiosmtpd, stubs/HttpRecorder)", Part001Servers.Run);
            Run("007 CRM lead push (stubs/Crm)", Part007Crm.Run);
            Run("001 Focus.Common.DataStructs", Part001.Run);
            Run("002 Focus.Company.DataStructs", Part002.Run);
            Run("003 Focus.DatabaseFactory", Part003.Run);
            Run("004 ObdeLix", Part004.Run);
            Run("004 SSO, logging, messages, web call-back (Redis, aiosmtpd, stubs/HttpRecorder)", Part004Messaging.Run);
            Run("004 dashboard, menus, pay report, login log (stubs/HrServer, PostgreSQL)", Part004Servers.Run);
            Run("004 Quartz scheduler (PostgreSQL job store)", Part004Quartz.Run);
            Run("005 Focus.Masters.DataStructs", Part005.Run);
            Run("006 Focus.RD.DataStructs", Part006.Run);
            Run("007 Focus.Security.DataStructs", Part007.Run);
            Run("008 Focus.TranSettings.DataStructs", Part008.Run);
        }

        /// <summary>
        /// Any exception from a part is caught and only its Message is printed, with no stack
        /// trace, so a missing server or database stops that part alone.
        /// </summary>
        static void Run(string part, Action jobs)
        {
            Console.WriteLine("== " + part);
            try { jobs(); }
            catch (Exception ex) { Console.WriteLine("failed: " + ex.Message); }
        }
    }
}
