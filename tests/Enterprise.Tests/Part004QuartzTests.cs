/*
 * Tests that the Quartz scheduler from QuartzSchdule_Helper stores its jobs in company 36's
 * PostgreSQL database and fires them. A second test checks that the job-store settings name the
 * PostgreSQL delegate even in an application domain where no database was opened first. Both tests
 * set the session's company to 36 before HrServer.Server.Start.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Focus.DatabaseFactory;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using Quartz;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so these tests do not share the
    /// database with other PostgreSQL tests at the same time.
    /// </summary>
    [Collection("PostgreSQL")]
    public class Part004QuartzTests
    {
        public class PayrollJob : IJob
        {
            /// <summary>
            /// Static, so the test can observe the signal even though Quartz creates its own job
            /// instance.
            /// </summary>
            public static readonly ManualResetEventSlim Fired = new ManualResetEventSlim();
            public Task Execute(IJobExecutionContext context) { Fired.Set(); return Task.CompletedTask; }
        }

        [Fact]
        public async Task SchedulerOnPostgreSqlJobStoreFiresAScheduledJob()
        {
            SampleDatabase.Create();
            // The login's session: company 36, whose database the login opens.
            FAppContext.sessionDTO = new SessionDTO();
            FAppContext.sessionDTO.globalPref.CompId = 36;
            DatabaseWrapper.GetDatabase(36);
            HrServer.Server.Start();

            IScheduler scheduler = new QuartzSchdule_Helper().Scheduler;
            // Clear removes jobs left in the store by earlier runs, so the count query below finds
            // exactly one "payroll" row.
            await scheduler.Clear();
            await scheduler.ScheduleJob(JobBuilder.Create<PayrollJob>().WithIdentity("payroll").Build(), TriggerBuilder.Create().StartNow().Build());
            Assert.Equal("HCM_JobScheduler_010", scheduler.SchedulerName);
            var db = DatabaseWrapper.GetDatabase(36);
            DbCommand command = db.GetSqlStringCommand("select count(*) from qrtz_job_details where job_name = @name");
            DbParameter name = command.CreateParameter();
            name.ParameterName = "name";
            name.Value = "payroll";
            command.Parameters.Add(name);
            // The expected value is 1L because PostgreSQL returns count(*) as a bigint.
            Assert.Equal(1L, db.ExecuteScalar(command));
            await scheduler.Start();
            // Waits up to 30 seconds for the trigger to fire. Shutdown(true) waits for running
            // jobs to finish.
            try { Assert.True(PayrollJob.Fired.Wait(30000)); }
            finally { await scheduler.Shutdown(true); }
        }

        [Fact]
        public void SchedulerSettingsOfANewProcessNameItsDatabasesDelegate()
        {
            SampleDatabase.Create();
            // A new application domain: nothing opened a database before the settings are read.
            AppDomain domain = AppDomain.CreateDomain("new process", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(ReadSchedulerSettings);
                Assert.Equal("Quartz.Impl.AdoJobStore.PostgreSQLDelegate, Quartz", domain.GetData("driverDelegateType"));
            }
            finally { AppDomain.Unload(domain); }
        }

        static void ReadSchedulerSettings()
        {
            FAppContext.sessionDTO = new SessionDTO();
            FAppContext.sessionDTO.globalPref.CompId = 36;
            HrServer.Server.Start();
            // Static state does not cross application domains, so the value is passed back as
            // domain data that the test reads with GetData.
            AppDomain.CurrentDomain.SetData("driverDelegateType", Helper.GetQuartzADOProperties()["quartz.jobStore.driverDelegateType"]);
        }
    }
}
