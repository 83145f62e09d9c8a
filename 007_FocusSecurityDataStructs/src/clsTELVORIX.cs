/*
 * Pushes a lead into a CRM through its REST API. SendNewLeadsToCRM gets an access token, looks up
 * the newest CustAssets record whose Name contains the given CDID, loads the account that record
 * points to, and posts a lead built from that account. When no account turns up, it posts a lead
 * built from the company name alone. Each HTTP helper catches WebException and returns a new,
 * empty response object, so a failed call reaches the caller as null fields or a zero status
 * rather than as an exception. The remaining classes are the JSON shapes of the token, lookup,
 * account, lead and result payloads.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using System.Web;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// The class holds no instance state and shares only the static base URL, so creating a new
    /// instance for each call costs nothing beyond the object itself.
    /// </summary>
    public class clsTELVORIX
    {
        // The CRM's REST base URL, e.g. http://host:8181/crmservices/rest/
        static readonly string sCrmUrl = ConfigurationManager.AppSettings["CRM_URL"];

        /// <summary>
        /// Returns true when the CRM answers the lead post with status 200, or when the CDID has
        /// the short-circuit prefix below. Any other outcome returns false, including a transport
        /// failure, which leaves status at 0. Two lookups pick which lead shape is posted: the
        /// account-based lead when both lookups succeed, otherwise the company-name lead.
        /// </summary>
        public bool SendNewLeadsToCRM(String strCDID, String strCompanyName)
        {
            // A CDID with this prefix counts as success at once: no token is fetched and nothing
            // is posted.
            if (strCDID.StartsWith("9999"))
            {
                return true;
            }
            // The token is fetched once and reused by all later requests. When fetching fails,
            // accessToken is null and the requests still go out with that value.
            CRM_TokenObject OBJT = GetCRMToken();
            Lead_Object OBJL = new Lead_Object();
            // Stays true only while the CDID path is producing an account-based lead. Any miss on
            // that path sets it to false, which opens the company-name fallback below.
            bool bFlag = true;
            if (strCDID != string.Empty)
            {
                // A failed lookup returns an object whose message is null, so it lands in the
                // not-found branch rather than throwing here.
                AccountId_Object OBJA = GetAccountIdFromCdid(OBJT.accessToken, strCDID);
                // No answer (no token, CRM not reached) is taken as no account found.
                if (OBJA.message == null || OBJA.message.ToUpper().Contains("NO RECORDS FOUND"))
                {
                    bFlag = false;
                }
                else
                {
                     // Any other message counts as a hit. Because the query asks for one row,
                     // newest CreatedDate first, records[0] is the most recently created matching
                     // asset, and its AccountId__id keys the account fetch.
                     Account_Details OBJAcc = GetAccountDetails(OBJT.accessToken, OBJA.records[0].AccountId__id);
                     // No account details (no such account, CRM not reached) are taken as no account found too.
                     if (OBJAcc.records == null || OBJAcc.records.Count == 0)
                     {
                         bFlag = false;
                     }
                     else
                     {
                         // Built only after the details check above, which guarantees that
                         // records[0] exists for GenerateLeadObject.
                         OBJL = GenerateLeadObject(OBJAcc, strCDID);
                     }
                }
            }
            else
            {
                // An empty CDID skips both lookups and goes straight to the fallback decision.
                bFlag = false;
            }
            // The fallback needs a non-empty company name. When both the CDID path and the company
            // name come up empty, OBJL keeps its default construction, with every property null,
            // and that object is what gets posted.
            if(!bFlag && strCompanyName != string.Empty)
            {
                OBJL = CreateNewLead(strCompanyName);
            }    
            // Reached on every path except the prefix short-circuit, so a post is always attempted
            // once a token fetch has been tried.
            OutputData OBJR = CreateLeadData(OBJT.accessToken, OBJL);
            // A WebException inside CreateLeadData leaves status at its default 0, which yields
            // false here. The same holds for any reply body whose status field is not 200.
            return OBJR.status == 200;
        }

        /// <summary>
        /// Gets the access token with one GET to oauth/authorize and returns the reply read into
        /// CRM_TokenObject. On a WebException it returns the empty object built first, whose
        /// accessToken is null.
        /// </summary>
        private CRM_TokenObject GetCRMToken()
        {
            CRM_TokenObject CrmToken = new CRM_TokenObject();
            String strClient_id = "YOUR_CLIENT_ID";
            String strClient_secret = "YOUR_CLIENT_SECRET";
            String strUserName = "YOUR_USERNAME";
            String strPassword = "YOUR_PASSWORD";
            String strGrant = "password";
            String strCompanyCode = "010";
            // Grant type, client, user, password and company code all travel as query parameters
            // of this single GET request. The values are appended exactly as written, with no
            // encoding step.
            String sUrlRequested = sCrmUrl + "oauth/authorize?grant_type=" + strGrant + "&client_id=" + strClient_id + "&client_secret=" + strClient_secret + "&username=" + strUserName + "&password=" + strPassword + "&companycode=" + strCompanyCode;
             
            using (WebClient engine = new WebClient())
            {

                try
                {
                    // If the server challenges, the credentials of the account the process runs
                    // under are sent. Each helper below sets this again on its own WebClient.
                    engine.UseDefaultCredentials = true;
                   
                    // Only WebException is caught. A reply that is not valid JSON throws from the
                    // deserializer and propagates to SendNewLeadsToCRM.
                    CrmToken = Newtonsoft.Json.JsonConvert.DeserializeObject<CRM_TokenObject>(engine.DownloadString(sUrlRequested));
                }
                catch (System.Net.WebException ex)
                {
                    // Returns the untouched default object, so callers see a null accessToken
                    // instead of an exception.
                    return CrmToken;
                }
            }
            return CrmToken;
        }

        /// <summary>
        /// Queries CustAssets for one AccountId__id and returns the whole reply, including message
        /// and records, so the caller can decide whether a match was found.
        /// </summary>
        private AccountId_Object GetAccountIdFromCdid(string sToken,String sCdId)
        {
            // The where clause is a LIKE match on the CDID with single quotes doubled, so a quote
            // stays inside the string literal. For example, CDID AB'12 becomes Name like
            // '%AB''12%' before URL encoding. A null CDID becomes '%%', which matches every name.
            // The orderby and limit parameters keep only the newest match.
            string sUrlRequested = sCrmUrl + "modules/v1.0/CustAssets?fields=AccountId__id&where=" + HttpUtility.UrlEncode(String.Format("Name like '%{0}%'", (sCdId ?? string.Empty).Replace("'", "''"))) + "&orderby=" + HttpUtility.UrlEncode("CreatedDate desc") + "&limit=1";
            AccountId_Object Custom = new AccountId_Object();
            using (WebClient engine = new WebClient())
            {

                try
                {
                   
                    engine.UseDefaultCredentials = true;
                    engine.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // The token goes in an access_token header rather than the query. Every
                    // request sets it again because every WebClient here is new.
                    engine.Headers["access_token"] = sToken;
                    Custom = Newtonsoft.Json.JsonConvert.DeserializeObject<AccountId_Object>(engine.DownloadString(sUrlRequested));
                }
                catch (System.Net.WebException ex)
                {
                    // The empty object has a null message, which SendNewLeadsToCRM reads as no
                    // records found.
                    return Custom;
                }
            }
            return Custom;
        }

        /// <summary>
        /// Posts one lead to the Leads module and returns the reply read into OutputData. The
        /// caller decides success from status alone.
        /// </summary>
        private OutputData CreateLeadData(string sToken, Lead_Object OBJL)
        {
            OutputData OBJR = new OutputData();
            string sUrlRequested = sCrmUrl + "modules/v1.0/Leads";
            using (WebClient engine = new WebClient())
            {
                try
                {
                    // Newtonsoft uses the Lead_Object property names as JSON keys and writes null
                    // properties as JSON null. That is why both lead builders set unused fields to
                    // empty strings.
                    string sJsonData = Newtonsoft.Json.JsonConvert.SerializeObject(OBJL);
                    engine.UseDefaultCredentials = true;
                    engine.Headers[HttpRequestHeader.ContentType] = "application/json";
                    engine.Headers["access_token"] = sToken;

                    // UploadString with no method argument sends a POST. WebClient throws
                    // WebException for error HTTP statuses, so only successful replies are ever
                    // read into OutputData.
                    OBJR = Newtonsoft.Json.JsonConvert.DeserializeObject<OutputData>(engine.UploadString(sUrlRequested,sJsonData));
                }
                catch (System.Net.WebException ex)
                {
                    // Returns the default object, whose status is 0, so the caller reports false.
                    return OBJR;
                }
            }
            return OBJR;
        }

        /// <summary>
        /// Builds the fallback lead when no account was found. The company name fills both
        /// FirstName and Company, Phone, Email and City get fixed placeholder values, and every
        /// other field is an empty string so the JSON body carries "" rather than null.
        /// </summary>
        private Lead_Object CreateNewLead(String sCompanyName)
        {
            Lead_Object OBJL = new Lead_Object();
            OBJL.MailChimp = "";
            // The campaign, source, state and status values here match the fixed values in
            // GenerateLeadObject, so both paths post leads with the same classification.
            OBJL.CampaignId__name = "TELVORIX";
            OBJL.Salutation = "Mr.";
            OBJL.FirstName = sCompanyName;
            OBJL.LastName = "";
            OBJL.Company = sCompanyName;
            OBJL.Title = "";
            OBJL.Phone = "000";
            OBJL.Email = "unknown";
            OBJL.Address = "";
            OBJL.City = "Unknown";
            OBJL.PinCode = "";
            OBJL.State = "";
            // Unlike the account path, which copies the account's billing country and location,
            // this fallback fixes both country and location to one constant.
            OBJL.Country__name = "India";
            OBJL.Website = "";
            OBJL.Industry__name = "";
            OBJL.DoNotCall = "";
            OBJL.LeadSource__name = "Campaign";
            OBJL.Rating = "";
            OBJL.Description = "";
            OBJL.NoOfEmployees = "";
            OBJL.AnnualRevenue = "";
            OBJL.ReferedBy__name = "";
            OBJL.LocationId__name = "India";
            OBJL.Mobile = "";
            OBJL.Fax = "";
            OBJL.IsRead = "";
            OBJL.SuspectStatus__name = "";
            OBJL.Street = "";
            // LeadState__name and LeadStatus__name are fixed, so every lead this class creates
            // starts with the same state and status regardless of path.
            OBJL.LeadState__name = "Qualified";
            OBJL.LeadStatus__name = "New";
            OBJL.Phone1 = "";
            OBJL.Phone2 = "";
            OBJL.Phone3 = "";
            OBJL.Phone4 = "";
            OBJL.Phone5 = "";
            OBJL.Phone6 = "";
            OBJL.Phone7 = "";
            OBJL.Phone8 = "";
            OBJL.Phone9 = "";
            OBJL.Phone10 = "";
            OBJL.Phone11 = "";
            OBJL.Phone12 = "";
            OBJL.sAreaCode = "";
            OBJL.LeadIndustryJustDial = "";
            OBJL.PartnerReSeller__name = "";
            OBJL.Howcanwecontactyou = "";
            OBJL.iBranch__name = "";
            OBJL.iNewLeadIndustry__name = "";
            OBJL.DerivedPhone1 = "";
            OBJL.DerivedPhone2 = "";
            OBJL.DerivedPhone3 = "";
            OBJL.DerivedPhone4 = "";
            OBJL.DerivedPhone5 = "";
            OBJL.DerivedPhone6 = "";
            OBJL.DerivedPhone7 = "";
            OBJL.DerivedPhone8 = "";
            OBJL.DerivedPhone9 = "";
            OBJL.DerivedPhone10 = "";
            OBJL.DerivedPhone11 = "";
            OBJL.DerivedPhone12 = "";
            OBJL.Location__name = "";
            OBJL.sMobile2 = "";
            OBJL.sMobile3 = "";
            OBJL.sMobile4 = "";
            OBJL.sMobile5 = "";
            OBJL.sDerivedMobile = "";
            OBJL.sDerivedMobile2 = "";
            OBJL.sDerivedMobile3 = "";
            OBJL.sDerivedMobile4 = "";
            OBJL.sDerivedMobile5 = "";
            OBJL.sDerivedFax = "";
            OBJL.iBillingState__name = "";
            OBJL.iBillingCity__name = "";
            OBJL.sDerivedPhone = "";
            OBJL.iCampaignName__name = "TELVORIX";
            OBJL.iCampaignType__name = "";
            OBJL.sEmailId = "";
            OBJL.DefineBudget = "";
            OBJL.CompanyRevenue = "";
            OBJL.Areyoulookingtoautomatespecificparts = "";
            OBJL.WhatareyoulookingCRM = "";
            // The same constant is set by GenerateLeadObject, so the field never varies between
            // the two paths.
            OBJL.Areyoucurrentlyusing = "ERP";
            OBJL.LocationforLead__name = "";
            OBJL.PreferredContactMethod = "";
            OBJL.ProjectTimeLine = "";
            OBJL.Howmanyemployee = "";
            OBJL.Noofusers = "";
            OBJL.Productlookingfor__name = "";
            OBJL.QualityRating = "";
            OBJL.Nameofthesolution = "";
            OBJL.Currency__name = "";
            OBJL.iPlaceofSupply__name = "";

            return OBJL;
        }
        /// <summary>
        /// Maps the first account record onto a new lead. The caller has already checked that
        /// records holds at least one entry. Contact, billing and phone fields are copied across,
        /// and the campaign and status fields get the same fixed values as the fallback lead.
        /// </summary>
        private Lead_Object GenerateLeadObject(Account_Details OBJAcc,String strCDID)
        {
            Lead_Object OBJL = new Lead_Object();
            Record_Details OBJR = OBJAcc.records[0];
            OBJL.MailChimp = "";
            OBJL.CampaignId__name = "TELVORIX";
            OBJL.Salutation = "Mr.";
            OBJL.FirstName = OBJR.Name;
            // The CDID goes into LastName, while the account name fills both FirstName and
            // Company.
            OBJL.LastName = strCDID; 
            OBJL.Company = OBJR.Name;
            OBJL.Title = "";
            OBJL.Phone = OBJR.Phone;
            OBJL.Email = OBJR.Email;
            OBJL.Address = OBJR.BillingAddress;
            // Only an exact empty string is replaced. City "" becomes "Unknown", a null City stays
            // null and is posted as JSON null, and any other value passes through unchanged.
            OBJL.City = OBJR.City == "" ? "Unknown" : OBJR.City;
            OBJL.PinCode = OBJR.BillingPinCode;
            OBJL.State = OBJR.BillingState;
            OBJL.Country__name = OBJR.BillingCountry__name;
            OBJL.Website = OBJR.Website;
            OBJL.Industry__name = OBJR.Industry__name;
            OBJL.DoNotCall = "";
            OBJL.LeadSource__name = "Campaign";
            OBJL.LeadStatus__name = "New";
            OBJL.Rating = "";
            // Records the source in the lead text. For example, CDID 12345 gives "This Lead is
            // Generated From CDID No : 12345".
            OBJL.Description = "This Lead is Generated From CDID No : " + strCDID;
            OBJL.NoOfEmployees = "";
            OBJL.AnnualRevenue = OBJR.AnnualRevenue;
            OBJL.ReferedBy__name = "";
            // LocationId__name and Location__name both take the account's Location__name.
            OBJL.LocationId__name = OBJR.Location__name;
            OBJL.Mobile = "";
            OBJL.Fax = OBJR.Fax;
            OBJL.IsRead = OBJR.IsRead;
            OBJL.SuspectStatus__name = "";
            OBJL.Street = OBJR.BillingStreet;
            OBJL.LeadState__name = "Qualified";
            OBJL.Phone1 = OBJR.Phone1;
            OBJL.Phone2 = OBJR.Phone2;
            OBJL.Phone3 = OBJR.Phone3;
            OBJL.Phone4 = OBJR.Phone4;
            OBJL.Phone5 = OBJR.Phone5;
            OBJL.Phone6 = OBJR.Phone6;
            OBJL.Phone7 = OBJR.Phone7;
            OBJL.Phone8 = OBJR.Phone8;
            OBJL.Phone9 = OBJR.Phone9;
            OBJL.Phone10 = OBJR.Phone10;
            OBJL.Phone11 = OBJR.Phone11;
            OBJL.Phone12 = OBJR.Phone12;
            OBJL.sAreaCode = OBJR.sAreaCode;
            OBJL.LeadIndustryJustDial = "";
            OBJL.PartnerReSeller__name = "";
            OBJL.Howcanwecontactyou = "";
            OBJL.iBranch__name = "";
            OBJL.iNewLeadIndustry__name = "";
            OBJL.DerivedPhone1 = OBJR.DerivedPhone1;
            OBJL.DerivedPhone2 = OBJR.DerivedPhone2;
            OBJL.DerivedPhone3 = OBJR.DerivedPhone3;
            OBJL.DerivedPhone4 = OBJR.DerivedPhone4;
            OBJL.DerivedPhone5 = OBJR.DerivedPhone5;
            OBJL.DerivedPhone6 = OBJR.DerivedPhone6;
            OBJL.DerivedPhone7 = OBJR.DerivedPhone7;
            OBJL.DerivedPhone8 = OBJR.DerivedPhone8;
            OBJL.DerivedPhone9 = OBJR.DerivedPhone9;
            OBJL.DerivedPhone10 = OBJR.DerivedPhone10;
            OBJL.DerivedPhone11 = OBJR.DerivedPhone11;
            OBJL.DerivedPhone12 = OBJR.DerivedPhone12;
            OBJL.Location__name = OBJR.Location__name;
            OBJL.sMobile2 = OBJR.sMobile2;
            OBJL.sMobile3 = OBJR.sMobile3;
            OBJL.sMobile4 = OBJR.sMobile4;
            OBJL.sMobile5 = OBJR.sMobile5;
            // Names differ between the two shapes: the account's sDerivedMobile1 fills the lead's
            // sDerivedMobile. The account's sMobile1 has no lead counterpart and is not copied.
            OBJL.sDerivedMobile = OBJR.sDerivedMobile1;
            OBJL.sDerivedMobile2 = OBJR.sDerivedMobile2;
            OBJL.sDerivedMobile3 = OBJR.sDerivedMobile3;
            OBJL.sDerivedMobile4 = OBJR.sDerivedMobile4;
            OBJL.sDerivedMobile5 = OBJR.sDerivedMobile5;
            OBJL.sDerivedFax = OBJR.sDerivedFax;
            // Takes the account's plain BillingState text, not the account's iBillingState__name,
            // while the city line below copies iBillingCity__name directly.
            OBJL.iBillingState__name = OBJR.BillingState;
            OBJL.iBillingCity__name = OBJR.iBillingCity__name;
            OBJL.sDerivedPhone = OBJR.sDerivedPhone;
            OBJL.iCampaignName__name = "TELVORIX";
            OBJL.iCampaignType__name = "";
            // Carries the same value as Email above.
            OBJL.sEmailId = OBJR.Email;
            OBJL.DefineBudget = "";
            OBJL.CompanyRevenue = "";
            OBJL.Areyoulookingtoautomatespecificparts = "";
            OBJL.WhatareyoulookingCRM = "";
            OBJL.Areyoucurrentlyusing = "ERP";
            OBJL.LocationforLead__name = "";
            OBJL.PreferredContactMethod = "";
            OBJL.ProjectTimeLine = "";
            OBJL.Howmanyemployee = "";
            OBJL.Noofusers = "";
            OBJL.Productlookingfor__name = "";
            OBJL.QualityRating = "";
            OBJL.Nameofthesolution = "";
            OBJL.Currency__name = "";
            OBJL.iPlaceofSupply__name = "";

            return OBJL;

        }

        /// <summary>
        /// Fetches one account by id, taken as a path segment, and returns the reply. On a
        /// WebException it returns an empty object whose records is null, which SendNewLeadsToCRM
        /// treats the same as an account with no records.
        /// </summary>
        private Account_Details GetAccountDetails(string sToken,string sAccountId)
        {
            string sUrlRequested = sCrmUrl + "modules/v1.0/Account/" + sAccountId;
            Account_Details Custom = new Account_Details();
            using (WebClient engine = new WebClient())
            {
                try
                {

                    engine.UseDefaultCredentials = true;
                    engine.Headers[HttpRequestHeader.ContentType] = "application/json";
                    engine.Headers["access_token"] = sToken;
                    Custom = Newtonsoft.Json.JsonConvert.DeserializeObject<Account_Details>(engine.DownloadString(sUrlRequested));
                }
                catch (System.Net.WebException ex)
                {
                    return Custom;
                }
            }
            return Custom;
        }
    }
    /// <summary>
    /// The token reply. Only accessToken is read here. After a failed fetch every member keeps its
    /// default, so accessToken is null.
    /// </summary>
    public class CRM_TokenObject
    {
        public string id { get; set; }
        public object userInfo { get; set; }
        public object companyInfo { get; set; }
        public int msgCnt { get; set; }
        public string companyName { get; set; }
        public int userId { get; set; }
        public string accessToken { get; set; }
        public string refreshToken { get; set; }
        public string message { get; set; }
        public int status { get; set; }
        public object errors { get; set; }
    }
    public class Attributes
    {
        public string CustAssets { get; set; }
    }

    /// <summary>
    /// One lookup row. Its AccountId__id becomes the path segment of the account fetch.
    /// </summary>
    public class Record
    {
        public Attributes attributes { get; set; }
        public string TransId { get; set; }
        public string AccountId__id { get; set; }
    }
    /// <summary>
    /// The lookup reply. SendNewLeadsToCRM tests message for the no-records text and reads
    /// records[0] only when that test passes.
    /// </summary>
    public class AccountId_Object
    {
        public int count { get; set; }
        public List<Record> records { get; set; }
        public string message { get; set; }
        public int status { get; set; }
        public object errors { get; set; }
    }

    public class Attributes_Details
    {
        public string Account { get; set; }
    }

    /// <summary>
    /// The account row read by GenerateLeadObject. JSON keys bind to these property names. Keys in
    /// the reply with no matching property are ignored by default, and properties missing from the
    /// reply stay null, which flows straight into the posted lead.
    /// </summary>
    public class Record_Details
    {
        public Attributes_Details attributes { get; set; }
        public string MasterId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string AccountType { get; set; }
        public string CreditLimit { get; set; }
        public string CreditDays { get; set; }
        public string IsGroup { get; set; }
        public string CreatedBy__name { get; set; }
        public string CreatedBy__id { get; set; }
        public string ModifiedBy__name { get; set; }
        public string ModifiedBy__id { get; set; }
        public string CreatedDate { get; set; }
        public string ModifiedDate { get; set; }
        public string UnitStatus__name { get; set; }
        public string UnitStatus__id { get; set; }
        public string BillingStreet { get; set; }
        public string ShippingStreet { get; set; }
        public string i3PERPType { get; set; }
        public string s3PERPVoucherNo { get; set; }
        public string i3PERPDateTime { get; set; }
        public string s3PERPCompany { get; set; }
        public string s3PERPVoucherType { get; set; }
        public string WorkArea__name { get; set; }
        public string WorkArea__id { get; set; }
        public string City { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string AssignedTo__name { get; set; }
        public string AssignedTo__id { get; set; }
        public string ParentAccount__name { get; set; }
        public string ParentAccount__id { get; set; }
        public string ParentAccount__code { get; set; }
        public string Industry__name { get; set; }
        public string Industry__id { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public string BillingAddress { get; set; }
        public string BillingCity { get; set; }
        public string BillingPinCode { get; set; }
        public string BillingState { get; set; }
        public string BillingCountry__name { get; set; }
        public string BillingCountry__id { get; set; }
        public string BillingCountry__code { get; set; }
        public string ShippingAddress { get; set; }
        public string ShippingCity { get; set; }
        public string ShippingPinCode { get; set; }
        public string ShippingState { get; set; }
        public string ShippingCountry__name { get; set; }
        public string ShippingCountry__id { get; set; }
        public string ShippingCountry__code { get; set; }
        public string Description { get; set; }
        public string AnnualRevenue { get; set; }
        public string IsRead { get; set; }
        public string Unsubscribe { get; set; }
        public string InvalidEmail { get; set; }
        public string Location__name { get; set; }
        public string Location__id { get; set; }
        public string Location__code { get; set; }
        public string Fax2 { get; set; }
        public string sAreaCode { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string Phone5 { get; set; }
        public string Phone6 { get; set; }
        public string Phone7 { get; set; }
        public string Phone8 { get; set; }
        public string Phone9 { get; set; }
        public string Phone10 { get; set; }
        public string Phone11 { get; set; }
        public string Phone12 { get; set; }
        public string fFranchiseDesc { get; set; }
        public string iFirstCallDate { get; set; }
        public string iLastCallDate { get; set; }
        public string iSurveyAssignment6 { get; set; }
        public string iSurveyAssignment8 { get; set; }
        public string iDealer { get; set; }
        public string iActive { get; set; }
        public string iContractProduct__name { get; set; }
        public string iContractProduct__id { get; set; }
        public string iContractProduct__code { get; set; }
        public string iSurveyMaxDatetime1 { get; set; }
        public string iReferenceable { get; set; }
        public string OpportunityTransferLastDate { get; set; }
        public string DerivedPhone1 { get; set; }
        public string loca__name { get; set; }
        public string loca__id { get; set; }
        public string loca__code { get; set; }
        public string DerivedPhone2 { get; set; }
        public string DerivedPhone3 { get; set; }
        public string DerivedPhone4 { get; set; }
        public string DerivedPhone5 { get; set; }
        public string DerivedPhone6 { get; set; }
        public string DerivedPhone7 { get; set; }
        public string DerivedPhone8 { get; set; }
        public string DerivedPhone9 { get; set; }
        public string DerivedPhone10 { get; set; }
        public string DerivedPhone11 { get; set; }
        public string DerivedPhone12 { get; set; }
        public string iTempOwner__name { get; set; }
        public string iTempOwner__id { get; set; }
        public string sMobile1 { get; set; }
        public string sMobile2 { get; set; }
        public string sMobile3 { get; set; }
        public string sMobile4 { get; set; }
        public string sMobile5 { get; set; }
        public string sDerivedMobile1 { get; set; }
        public string sDerivedMobile2 { get; set; }
        public string sDerivedMobile3 { get; set; }
        public string sDerivedMobile4 { get; set; }
        public string sDerivedMobile5 { get; set; }
        public string sDerivedFax { get; set; }
        public string sDerivedFax2 { get; set; }
        public string sDerivedPhone { get; set; }
        public string iBillingState__name { get; set; }
        public string iBillingState__id { get; set; }
        public string iBillingState__code { get; set; }
        public string iBillingCity__name { get; set; }
        public string iBillingCity__id { get; set; }
        public string iBillingCity__code { get; set; }
        public string AccountTransfer { get; set; }
        public string Owner2__name { get; set; }
        public string Owner2__id { get; set; }
        public string KeyAccountManagement__name { get; set; }
        public string KeyAccountManagement__id { get; set; }
        public string KeyAccountManagement__code { get; set; }
        public string PlaceofSupply__name { get; set; }
        public string PlaceofSupply__id { get; set; }
        public string PlaceofSupply__code { get; set; }
        public string ContractCreated { get; set; }
        public string iDate { get; set; }
        public string sGSTIN { get; set; }
        public string LocationforCode__name { get; set; }
        public string LocationforCode__id { get; set; }
        public string LocationforCode__code { get; set; }
        public string iTaxExempted { get; set; }
        public string iTypeofProduct { get; set; }
    }

    /// <summary>
    /// The account reply. A null or empty records list makes SendNewLeadsToCRM fall back to the
    /// company-name lead.
    /// </summary>
    public class Account_Details
    {
        public int count { get; set; }
        public List<Record_Details> records { get; set; }
        public string message { get; set; }
        public int status { get; set; }
        public object errors { get; set; }
    }


    /// <summary>
    /// The body posted to the Leads module. Each property name is sent as the JSON key, so renaming
    /// a property changes the field the CRM receives.
    /// </summary>
    public class Lead_Object
    {
        public string MailChimp { get; set; }
        public string CampaignId__name { get; set; }
        public string Salutation { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Title { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public string State { get; set; }
        public string Country__name { get; set; }
        public string Website { get; set; }
        public string Industry__name { get; set; }
        public string DoNotCall { get; set; }
        public string LeadSource__name { get; set; }
        public string LeadStatus__name { get; set; }
        public string Rating { get; set; }
        public string Description { get; set; }
        public string NoOfEmployees { get; set; }
        public string AnnualRevenue { get; set; }
        public string ReferedBy__name { get; set; }
        public string LocationId__name { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string IsRead { get; set; }
        public string SuspectStatus__name { get; set; }
        public string Street { get; set; }
        public string LeadState__name { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string Phone5 { get; set; }
        public string Phone6 { get; set; }
        public string Phone7 { get; set; }
        public string Phone8 { get; set; }
        public string Phone9 { get; set; }
        public string Phone10 { get; set; }
        public string Phone11 { get; set; }
        public string Phone12 { get; set; }
        public string sAreaCode { get; set; }
        public string LeadIndustryJustDial { get; set; }
        public string PartnerReSeller__name { get; set; }
        public string Howcanwecontactyou { get; set; }
        public string iBranch__name { get; set; }
        public string iNewLeadIndustry__name { get; set; }
        public string DerivedPhone1 { get; set; }
        public string DerivedPhone2 { get; set; }
        public string DerivedPhone3 { get; set; }
        public string DerivedPhone4 { get; set; }
        public string DerivedPhone5 { get; set; }
        public string DerivedPhone6 { get; set; }
        public string DerivedPhone7 { get; set; }
        public string DerivedPhone8 { get; set; }
        public string DerivedPhone9 { get; set; }
        public string DerivedPhone10 { get; set; }
        public string DerivedPhone11 { get; set; }
        public string DerivedPhone12 { get; set; }
        public string Location__name { get; set; }
        public string sMobile2 { get; set; }
        public string sMobile3 { get; set; }
        public string sMobile4 { get; set; }
        public string sMobile5 { get; set; }
        public string sDerivedMobile { get; set; }
        public string sDerivedMobile2 { get; set; }
        public string sDerivedMobile3 { get; set; }
        public string sDerivedMobile4 { get; set; }
        public string sDerivedMobile5 { get; set; }
        public string sDerivedFax { get; set; }
        public string iBillingState__name { get; set; }
        public string iBillingCity__name { get; set; }
        public string sDerivedPhone { get; set; }
        public string iCampaignName__name { get; set; }
        public string iCampaignType__name { get; set; }
        public string sEmailId { get; set; }
        public string DefineBudget { get; set; }
        public string CompanyRevenue { get; set; }
        public string Areyoulookingtoautomatespecificparts { get; set; }
        public string WhatareyoulookingCRM { get; set; }
        public string Areyoucurrentlyusing { get; set; }
        public string LocationforLead__name { get; set; }
        public string PreferredContactMethod { get; set; }
        public string ProjectTimeLine { get; set; }
        public string Howmanyemployee { get; set; }
        public string Noofusers { get; set; }
        public string Productlookingfor__name { get; set; }
        public string QualityRating { get; set; }
        public string Nameofthesolution { get; set; }
        public string Currency__name { get; set; }
        public string iPlaceofSupply__name { get; set; }
    }

 
    public class InvalidFieldValues
    {
        public string LeadSource__name { get; set; }
    }

    /// <summary>
    /// One entry of the post reply's error list. Only LeadSource__name is typed under
    /// invalidFieldValues, so other invalid-field keys in the reply are dropped when it is read.
    /// </summary>
    public class Error
    {
        public InvalidFieldValues invalidFieldValues { get; set; }
        public object missingMandatoryFields { get; set; }
        public object restrictedFields { get; set; }
        public object invalidFields { get; set; }
        public string message { get; set; }
        public object paramVals { get; set; }
        public int errorCode { get; set; }
        public object jsonsyntax { get; set; }
    }

    /// <summary>
    /// The lead post reply. SendNewLeadsToCRM reads only status. The errors list stays null when a
    /// transport failure means no reply body was read.
    /// </summary>
    public class OutputData
    {
        public object id { get; set; }
        public object referenceId { get; set; }
        public string message { get; set; }
        public int status { get; set; }
        public List<Error> errors { get; set; }
    }


}
