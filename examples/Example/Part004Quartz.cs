/*
 * Schedules one job a second ahead on the helper's Quartz scheduler and waits up to 30 seconds for
 * it to fire. The session company id, the company 36 database and the HR server are set up before
 * the helper is created. The scheduler is cleared first so the "payroll" identity can be added
 * again, and a static event carries the firing from the job instance back to Run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Focus.DatabaseFactory;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using Quartz;

namespace Example
{
    // QuartzSchdule_Helper's scheduler on the Quartz tables of company 36's PostgreSQL database (004_ObdeLix/Sql/quartz.sql,
    // loaded by 009_BraraViaControllers/Sql/setup.sh).
    static class Part004Quartz
    {
        class PayrollJob : IJob
        {
            /// <summary>
            /// Static because Quartz creates its own PayrollJob instance for each run, so Run has
            /// no reference to that object and waits on this shared event instead.
            /// </summary>
            public static readonly ManualResetEventSlim Fired = new ManualResetEventSlim();
            public Task Execute(IJobExecutionContext context)
            {
                Console.WriteLine("Job " + context.JobDetail.Key + " fired at " + context.FireTimeUtc.ToLocalTime().ToString("HH:mm:ss"));
                Fired.Set();
                return Task.CompletedTask;
            }
        }

        public static void Run()
        {
            FAppContext.sessionDTO = new SessionDTO();
            FAppContext.sessionDTO.globalPref.CompId = 36;
            DatabaseWrapper.GetDatabase(36);
            HrServer.Server.Start();
            IScheduler scheduler = new QuartzSchdule_Helper().Scheduler;
            // Clear removes every job and trigger in the store, so a "payroll" job left by an
            // earlier run does not make ScheduleJob fail on a duplicate identity.
            scheduler.Clear().Wait();
            // The trigger has no repeat, so the job fires once.
            scheduler.ScheduleJob(JobBuilder.Create<PayrollJob>().WithIdentity("payroll").Build(), TriggerBuilder.Create().StartAt(DateTimeOffset.Now.AddSeconds(1)).Build()).Wait();
            Console.WriteLine("Scheduler " + scheduler.SchedulerName + " (" + scheduler.GetMetaData().Result.JobStoreType.Name + "), job 'payroll' scheduled in 1 s");
            scheduler.Start().Wait();
            // Wait returns false once 30000 ms pass without the event being set.
            Console.WriteLine(PayrollJob.Fired.Wait(30000) ? "The job fired." : "The job did not fire within 30 s.");
            // Passing true makes Shutdown wait for running jobs to finish.
            scheduler.Shutdown(true).Wait();
        }
    }
}
