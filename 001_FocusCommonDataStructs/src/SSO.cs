/*
 * Stores single sign-on sessions in Redis: each SSO id is a field of the hash FSSOTOKEN, and its
 * value is the JSON form of an FSSOUserDetails, which is a user with one entry per app. Saving
 * loads the current record, puts the new app entry ahead of the stored ones and writes the result
 * back. Deleting removes the entries for one app id and drops the field once none remain. Every
 * call goes through the single lazily opened connection of RedisStore.
 */
using ObdeLix.DS;
using StackExchange.Redis;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;

namespace Focus.Common.DataStructs
{
    class RedisStore
    {
        /// <summary>
        /// Created once by the static constructor. The connection opens on first use of Connection,
        /// and Lazy's default mode lets only one thread run the connect call.
        /// </summary>
        private static readonly Lazy<ConnectionMultiplexer> LazyConnection;

        static RedisStore()
        {
            var configurationOptions = new ConfigurationOptions();
            // The endpoint comes from the REDISURL app setting, read once when the class is first
            // touched.
            configurationOptions.EndPoints.Add(ConfigurationManager.AppSettings["REDISURL"]);

            LazyConnection = new Lazy<ConnectionMultiplexer>(
                () => ConnectionMultiplexer.Connect(configurationOptions)
            );
        }

        public static ConnectionMultiplexer Connection => LazyConnection.Value;
        /// <summary>
        /// Calls GetDatabase on each access rather than caching an IDatabase.
        /// </summary>
        public static IDatabase RedisCache => Connection.GetDatabase();
    }

    public class SSO
    {
        //*********************************************************
        //Objective: To insert a Key/Value pair into Redis dictionary
        //limitations: None
        public static void SaveLoginCredentialsToRedis(int iUserId, string sUserName, string sCompanyCode, string sSessionId, string sSSOId = null, SSOAPPId ssoAppId = SSOAPPId.HCM)
        {
            //If SSO is null, then generate a new one. 
            if (sSSOId == null)
            {
                // A missing id gets a fresh GUID string, so the call starts a new record.
                sSSOId = Guid.NewGuid().ToString();
            }
            try
            {
                FSSOUserDetails objFSSOUserDetails = new FSSOUserDetails();

                objFSSOUserDetails.iUserId = iUserId;
                objFSSOUserDetails.sUserName = sUserName;
                objFSSOUserDetails.details.Add(new FSSOAppDetails { iAppId = (int)ssoAppId, sCompanyCode = sCompanyCode, sSessionId = sSessionId });

                // objTemp stays empty if Redis has no field for this id, because the load then
                // leaves it unchanged.
                FSSOUserDetails objTemp = new FSSOUserDetails();

                // Load Previous data from Redis and  Update the Session Id to Key 
                LoadLoginCredentialsFromRedis(ref objTemp, sSSOId);

                // Stored entries are appended after the new one, so two stored apps give a record
                // of three entries with the new one first; entries with the same app id are not
                // merged.
                if (objTemp.details != null && objTemp.details.Count > 0)
                    objFSSOUserDetails.details.AddRange(objTemp.details);

                string sUserDetails = new JavaScriptSerializer().Serialize(objFSSOUserDetails);
                RedisStore.RedisCache.HashSet("FSSOTOKEN", sSSOId, sUserDetails);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //*********************************************************
        //Objective: To load the Key/Value pair from Redis dictionary
        //limitations: None
        public static bool LoadLoginCredentialsFromRedis(ref FSSOUserDetails objFSSOUserDetails, string SSOId)
        {
            bool Status = false;
            try
            {
                // HashGet yields a null string when the field is absent; only then does the method
                // return false and leave the ref argument as it was.
                var SSODetailsInJson = (string)RedisStore.RedisCache.HashGet("FSSOTOKEN", (string)SSOId);
                if (SSODetailsInJson != null)
                {
                    objFSSOUserDetails = Helper.JSONToObject<FSSOUserDetails>(SSODetailsInJson);
                    Status = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return Status;
        }

        //*********************************************************
        //Objective: To delete the Key/Value pair from Redis dictionary
        //limitations: None
        public static void DeleteLoginCredentialsFromRedis(string SSOId, SSOAPPId ssoAppId = SSOAPPId.HCM)
        {
            FSSOUserDetails objTemp;
            FSSOUserDetails objFSSOUserDetails = new FSSOUserDetails();

            try
            {
                objTemp = new FSSOUserDetails();
                LoadLoginCredentialsFromRedis(ref objTemp, SSOId);

                // User id and name are copied from the loaded record, which holds default values
                // when no record existed.
                objFSSOUserDetails.details = new List<FSSOAppDetails>();
                objFSSOUserDetails.iUserId = objTemp.iUserId;
                objFSSOUserDetails.sUserName = objTemp.sUserName;

                foreach (FSSOAppDetails objFSSOAppDetails in objTemp.details)
                {
                    // Keeps only the entries of other apps; e.g. stored apps 1 and 2 with ssoAppId
                    // 1 leave just app 2 to be written back.
                    if (objFSSOAppDetails.iAppId != (int)ssoAppId)
                    {
                        objFSSOUserDetails.details.Add(objFSSOAppDetails); // Don't delete details for other apps
                    }
                }

                if (objFSSOUserDetails.details.Count > 0)
                {
                    // Save updated app information
                    string sUserDetails = new JavaScriptSerializer().Serialize(objFSSOUserDetails);
                    RedisStore.RedisCache.HashSet("FSSOTOKEN", (string)SSOId, sUserDetails);
                }
                else
                {
                    // All apps information has been cleared - so delete the record from Redis
                    RedisStore.RedisCache.HashDelete("FSSOTOKEN", SSOId);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    [Serializable]
    public class FSSOAppDetails
    {
        public int iAppId { get; set; }
        public int iLanguageId { get; set; }
        public int iAltLanguageId { get; set; }
        public string sCompanyCode { get; set; }
        public string sSessionId { get; set; }
    }

    public class FSSOUserDetails
    {
        public FSSOUserDetails()
        {
            details = new List<FSSOAppDetails>();
        }
        public int iUserId { get; set; }
        public string sUserName { get; set; }
        /// <summary>
        /// A public field, not a property; the constructor fills it with an empty list.
        /// </summary>
        public List<FSSOAppDetails> details;
    }

}
