/*
 * Exercises clsTELVORIX.SendNewLeadsToCRM against a fake CRM server, then against an endpoint that
 * does not answer and one that refuses, all at the CRM_URL app setting. The first test seeds
 * Account and CustAssets records, pushes three leads and reads them back from the Leads module.
 * The second checks that a missing or failing endpoint gives false.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Threading;
using Crm;
using Focus.Security.DataStructs;
using Newtonsoft.Json.Linq;
using Xunit;

// The parts keep process-wide state (CurrentData, the sample database): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class Part007CrmTests
    {
        [Fact]
        public void LeadIsPushedFromTheCdidsAccountOrFromTheCompanyName()
        {
            // Start returns the server whose modules are seeded and read below, and the finally
            // block stops it so the second test can bind the same CRM_URL.
            var crm = new CrmServer(ConfigurationManager.AppSettings["CRM_URL"]).Start();
            try
            {
                crm.Module("Account").Add(JObject.FromObject(new { Name = "Acme Traders", City = "Pune", Phone = "020-1234" }));
                // AccountId__id "1" ties the CD 4711 asset to the account added just above, so the
                // first lead takes that account's name, city and phone.
                crm.Module("CustAssets").Add(JObject.FromObject(new { Name = "CD 4711 licence", AccountId__id = "1" }));
                var telvorix = new clsTELVORIX();
                Assert.True(telvorix.SendNewLeadsToCRM("4711", ""));
                Assert.True(telvorix.SendNewLeadsToCRM("5000", "New Co"));
                var leads = crm.Module("Leads");
                Assert.Equal(2, leads.Count);
                // FirstName carries the account name and LastName the CDID. The second lead, whose
                // CDID has no asset, falls back to the given company name with City "Unknown".
                Assert.Equal(new[] { "Acme Traders", "4711", "Pune", "020-1234" }, new[] { leads[0]["FirstName"], leads[0]["LastName"], leads[0]["City"], leads[0]["Phone"] }.Select(v => (string)v));
                Assert.Equal(new[] { "New Co", "Unknown" }, new[] { (string)leads[1]["Company"], (string)leads[1]["City"] });
                crm.Module("CustAssets").Add(JObject.FromObject(new { Name = "CD 4712 licence", AccountId__id = "9" })); // no account 9
                // This asset points at a missing account, so the lead again falls back to the
                // company name.
                Assert.True(telvorix.SendNewLeadsToCRM("4712", "Gone Co"));
                Assert.Equal("Gone Co", (string)leads[2]["Company"]);
            }
            finally { crm.Stop(); }
        }

        [Fact]
        public void LeadNotTakenByTheCrmGivesFalse()
        {
            var telvorix = new clsTELVORIX();
            Assert.False(telvorix.SendNewLeadsToCRM("4711", "New Co")); // nothing answers at CRM_URL
            var refusing = new HttpListener();
            refusing.Prefixes.Add(ConfigurationManager.AppSettings["CRM_URL"]);
            refusing.Start();
            // Answers every request with status 500 until Close makes GetContext throw, which ends
            // the background loop.
            new Thread(() => { try { while (true) { var c = refusing.GetContext(); c.Response.StatusCode = 500; c.Response.Close(); } } catch (Exception) { } }) { IsBackground = true }.Start();
            // An error status, here with an empty CDID, must also give false.
            try { Assert.False(telvorix.SendNewLeadsToCRM("", "New Co")); }
            finally { refusing.Close(); }
        }
    }
}
