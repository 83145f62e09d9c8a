namespace ObdeLix.DS
{
    /// <summary>
    /// Class is related to read config file
    /// step 1: added this dalss file
    /// step 2: added "apiSettings" configSection in web.config file 
    /// step 3: at last added the data in under the section created
    /// </summary>
    public class ApiTokenDS
    {
        /// <summary>
        /// Gets the grant_type from the key grant_type in configSection in web.config file
        /// </summary>
        public string grant_type { get; set; }

        /// <summary>
        /// Gets the client_id from the key client_id in configSection in web.config file
        /// </summary>
        public string client_id { get;  set; }

        /// <summary>
        /// Gets the client_secret from the key client_secret in configSection in web.config file
        /// </summary>
        public string client_secret { get; set; }

        /// <summary>
        /// Gets the username from the key username in configSection in web.config file
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Gets the password from the key password in configSection in web.config file
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// These members are not described as config keys. They hold per-request or per-session
        /// token data.
        /// </summary>
        public string companycode { get; set; }
        public string sSessionId { get; set; }
        public string sTimeStamp { get; set; }
        /// <summary>
        /// ExpiresIn is kept as a string, so callers must parse it before using it as a number.
        /// </summary>
        public string ExpiresIn { get; set; }
    }
}
