/*
 * Keeps single sign-on sessions in Redis. One hash named FSSOTOKEN maps each SSO id to a JSON
 * FSSOUserDetails, which holds the user plus one entry per application with its company code and
 * session id. Saving and deleting both read the current value first. They then rewrite it with the
 * given application's entry added or removed. Removing the last application deletes the hash
 * field. Values are written with JavaScriptSerializer and read back through Helper.JSONToObject.
 */
using StackExchange.Redis;
using System;
using System.Web;
using System.Web.Script.Serialization;
using ObdeLix.DS.REDIS;

namespace ObdeLix.DS.REDIS
{
    public class SSO
    {
        /// <summary>
        /// Stores or refreshes one application's session under the SSO id. Nothing is returned, so
        /// a caller needing the key must pass sSSOId itself.
        /// </summary>
        public static void SaveLoginCredentialsToRedis(int iUserId, string sUserName, string sCompanyCode,
            string sSessionId, string sSSOId = null, SSOAPPId ssoAppId = SSOAPPId.HCM)
        {
            if (sSSOId == null)
            {
                sSSOId = Guid.NewGuid().ToString();
            }

            try
            {
                FSSOUserDetails obj = new FSSOUserDetails();
                obj.iUserId = iUserId;
                obj.sUserName = sUserName;
                // The new application's entry goes first in the list. For example, if apps 1 and 2
                // are stored and this call is for app 1, the saved list is the new app-1 entry
                // followed by the old app-2 entry.
                obj.details.Add(new FSSOAppDetails { iAppId = (int)ssoAppId, sCompanyCode = sCompanyCode, sSessionId = sSessionId });

                // The loader replaces this object only on a hit, so it stays empty when no value
                // exists. A loaded object may still have null details, hence the check below.
                FSSOUserDetails objOld = new FSSOUserDetails();

                //load user details if stored in redis and merge with new appId details
                LoadLoginCredentialsFromRedis(ref objOld, sSSOId);
                // Entries already stored for other apps are added after the new one; this app's
                // earlier session is replaced.
                if (objOld.details != null && objOld.details.Count > 0)
                {
                    obj.details.AddRange(objOld.details.FindAll(d => d.iAppId != (int)ssoAppId));
                }

                var serializer = new JavaScriptSerializer();
                var oSSOUserDetailsJSON = serializer.Serialize(obj);

                // HashSet overwrites any existing value stored for this SSO id in the FSSOTOKEN
                // hash.
                RedisStore.RedisCache.HashSet("FSSOTOKEN", sSSOId, oSSOUserDetailsJSON);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the JSON stored for SSOId. On a hit it replaces the referenced object and returns
        /// true; otherwise it leaves the object untouched and returns false. Redis errors propagate
        /// to the caller.
        /// </summary>
        public static bool LoadLoginCredentialsFromRedis(ref FSSOUserDetails objFSSOUserDetails, string SSOId)
        {
            bool bResult = false;
            try
            {
                string result = RedisStore.RedisCache.HashGet("FSSOTOKEN", SSOId);

                // Converting a missing RedisValue to string gives null, which is how an absent
                // field is detected here.
                if (result != null)
                {
                    objFSSOUserDetails = Helper.JSONToObject<FSSOUserDetails>(result);
                    bResult = true;
                }
            }
            catch (Exception)
            {

                throw;
            }

            return bResult;
        }

        /// <summary>
        /// Removes one application's session while keeping the user id, name and every other
        /// application's entry.
        /// </summary>
        public static void DeleteLoginCredentialsFromRedis(string SSOId, SSOAPPId ssoAppId = SSOAPPId.HCM)
        {
            FSSOUserDetails objFSSOUserDetails_New = new FSSOUserDetails();
            FSSOUserDetails objFSSOUserDetails_Old = new FSSOUserDetails();

            //load user details if stored in redis
            LoadLoginCredentialsFromRedis(ref objFSSOUserDetails_Old, SSOId);

            // Builds a fresh list rather than editing the loaded one, copying only entries whose
            // app id differs.
            objFSSOUserDetails_New.details = new System.Collections.Generic.List<FSSOAppDetails>();
            objFSSOUserDetails_New.iUserId = objFSSOUserDetails_Old.iUserId;
            objFSSOUserDetails_New.sUserName = objFSSOUserDetails_Old.sUserName;


            foreach (var item in objFSSOUserDetails_Old.details)
            {
                if (item.iAppId != (int)ssoAppId)
                {
                    objFSSOUserDetails_New.details.Add(item);
                }
            }

            var cache = RedisStore.RedisCache;
            // For example, with apps 1 and 2 stored, deleting app 2 rewrites the field with app 1
            // only. Deleting app 1 afterwards leaves zero entries, so the field is removed.
            if (objFSSOUserDetails_New.details.Count > 0)
            {
                var serializer = new JavaScriptSerializer();
                var oSSOUserDetailsJSON = serializer.Serialize(objFSSOUserDetails_New);

                cache.HashSet("FSSOTOKEN", SSOId, oSSOUserDetailsJSON);
            }
            else
            {
                // In Redis, deleting a field that is not present changes nothing.
                cache.HashDelete("FSSOTOKEN", SSOId);
            }
        }
    }

    /// <summary>
    /// One application's share of an SSO session. iAppId holds the SSOAPPId value cast to int, and
    /// save and delete match entries on it.
    /// </summary>
    [Serializable()]
    public class FSSOAppDetails
    {
        public int iAppId { get; set; }
        public int iLanguageId { get; set; }
        public int iAltLanguageId { get; set; }
        public string sCompanyCode { get; set; }
        public string sSessionId { get; set; }
    }

    /// <summary>
    /// The value stored per SSO id. JavaScriptSerializer writes the public details field alongside
    /// the properties.
    /// </summary>
    public class FSSOUserDetails
    {
        /// <summary>
        /// Starts with an empty list, so the save method can Add its entry without a null check.
        /// </summary>
        public FSSOUserDetails()
        {
            details = new System.Collections.Generic.List<FSSOAppDetails>();
        }
        public int iUserId { get; set; }
        public string sUserName { get; set; }
        public System.Collections.Generic.List<FSSOAppDetails> details;
    }
}
