using System;
using System.Configuration;
using Crm;
using Focus.Security.DataStructs;

namespace Example
{
    // Lead push to the CRM stand-in (stubs/Crm), started here on 127.0.0.1 at App.config's CRM_URL.
    static class Part007Crm
    {
        public static void Run()
        {
            // Start returns the same server, which is kept so that its stored records can be read
            // and it can be stopped.
            var crm = new CrmServer(ConfigurationManager.AppSettings["CRM_URL"]).Start();
            // The finally block closes the listener even when the push throws.
            try
            {
                Console.WriteLine("Lead pushed: " + new clsTELVORIX().SendNewLeadsToCRM("1234", "Sunrise Textiles"));
                foreach (var lead in crm.Module("Leads"))
                    Console.WriteLine("  CRM stored lead: " + lead["Company"] + ", " + lead["LeadStatus__name"] + ", campaign " + lead["CampaignId__name"]);
            }
            finally { crm.Stop(); }
        }
    }
}
