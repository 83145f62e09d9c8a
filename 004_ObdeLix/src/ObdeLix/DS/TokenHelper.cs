/*
 * Packs request or API client fields into an ampersand-joined key=value text with short keys,
 * encrypts it with the inherited Encrypt and the class key, and HTML-encodes the result. The
 * matching Get method decrypts the token and parses it back by key. GenerateToken pairs with
 * GetToken and Api_GenerateToken with Api_GetToken, so a key renamed in one method of a pair must
 * be renamed in the other.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Web;

namespace ObdeLix.DS
{
    public class TokenHelper : Encryption64
    {
        /// <summary>
        /// The single constant that both EncryptText and DecryptText pass to the inherited methods.
        /// </summary>
        private const string key = "<encryption-key>";

        public string GenerateToken(TokenStructDS tokenStructDS)
        {
            DateTimeFormatInfo dtFI = new CultureInfo("en-GB", false).DateTimeFormat;
            StringBuilder strToken = new StringBuilder();

            strToken.Append("TS=");
            strToken.Append(tokenStructDS.TimeStamp);
            strToken.Append("&LID=");
            strToken.Append(tokenStructDS.LoginId);
            strToken.Append("&REC=");
            strToken.Append(tokenStructDS.TransId);
            strToken.Append("&MDL=");
            strToken.Append(tokenStructDS.ModuleId);
            strToken.Append("&TYP=");
            strToken.Append(tokenStructDS.RequestType);
            strToken.Append("&ACT=");
            strToken.Append(tokenStructDS.Action);
            strToken.Append("&CNT=");
            strToken.Append(tokenStructDS.Controller);
            strToken.Append("&VAL=");
            // RouteValues, CompCode and Area are URL-encoded so that an '&' or '=' inside them
            // cannot split the pairs, and ParseQueryString decodes them again in GetToken. The
            // other values are appended as they are, so they must be free of those characters.
            strToken.Append(HttpUtility.UrlEncode(tokenStructDS.RouteValues));
            strToken.Append("&CC=");
            strToken.Append(HttpUtility.UrlEncode(tokenStructDS.CompCode));
            strToken.Append("&AR=");
            strToken.Append(HttpUtility.UrlEncode(tokenStructDS.Area));

            return EncryptText(strToken.ToString());
        }

        public TokenStructDS GetToken(string Token)
        {
            DateTimeFormatInfo dtFI = new CultureInfo("en-GB", false).DateTimeFormat;

            TokenStructDS tokenDS = new TokenStructDS();
            // A key missing from the decrypted text yields null from the collection, and that null
            // is what the Helper converters then receive.
            NameValueCollection requestParams = HttpUtility.ParseQueryString(DecryptText(Token));

            tokenDS.Action = Helper.GetStringValue(requestParams["ACT"]);
            tokenDS.Controller = Helper.GetStringValue(requestParams["CNT"]);
            tokenDS.LoginId = Helper.GetStringValue(requestParams["LID"]);
            tokenDS.ModuleId = Helper.GetIntValue(requestParams["MDL"]);
            tokenDS.RequestType = Helper.GetIntValue(requestParams["TYP"]);
            tokenDS.RouteValues = Helper.GetStringValue(requestParams["VAL"]);
            tokenDS.TimeStamp = Helper.GetInt64Value(requestParams["TS"]);
            tokenDS.TransId = Helper.GetIntValue(requestParams["REC"]);
            tokenDS.CompCode = Helper.GetStringValue(requestParams["CC"]);
            tokenDS.Area = Helper.GetStringValue(requestParams["AR"]);

            return tokenDS;
        }
        public string Api_GenerateToken(ApiTokenDS apiTokenDS)
        {
            StringBuilder strToken = new StringBuilder();

            strToken.Append("TS=");
            // TS comes from the local clock at generation, not from apiTokenDS, and Api_GetToken
            // hands it back only as text in sTimeStamp.
            strToken.Append(FPayDateTime.DateTimeToInt(DateTime.Now));
            strToken.Append("&CD=");
            strToken.Append(apiTokenDS.client_id);
            strToken.Append("&CS=");
            // Only client_secret and password are URL-encoded in this token; the other fields go
            // in as written.
            strToken.Append(HttpUtility.UrlEncode(apiTokenDS.client_secret));
            strToken.Append("&CC=");
            strToken.Append(apiTokenDS.companycode);
            strToken.Append("&GT=");
            strToken.Append(apiTokenDS.grant_type);
            strToken.Append("&DP=");
            strToken.Append(HttpUtility.UrlEncode(apiTokenDS.password));
            strToken.Append("&SI=");
            strToken.Append(apiTokenDS.sSessionId);
            strToken.Append("&UN=");
            strToken.Append(apiTokenDS.username);
            strToken.Append("&EI=");
            strToken.Append(apiTokenDS.ExpiresIn);
            return EncryptText(strToken.ToString());
        }


        public ApiTokenDS Api_GetToken(string Token)
        {
            ApiTokenDS tokenDS = new ApiTokenDS();
            NameValueCollection requestParams = HttpUtility.ParseQueryString(DecryptText(Token));

            tokenDS.client_id = Helper.GetStringValue(requestParams["CD"]);
            tokenDS.client_secret = Helper.GetStringValue(requestParams["CS"]);
            tokenDS.companycode = Helper.GetStringValue(requestParams["CC"]);
            tokenDS.grant_type = Helper.GetStringValue(requestParams["GT"]);
            tokenDS.password = Helper.GetStringValue(requestParams["DP"]);
            tokenDS.sSessionId = Helper.GetStringValue(requestParams["SI"]);
            tokenDS.username = Helper.GetStringValue(requestParams["UN"]);
            tokenDS.sTimeStamp = Helper.GetStringValue(requestParams["TS"]);
            tokenDS.ExpiresIn = Helper.GetStringValue(requestParams["EI"]);

            return tokenDS;
        }
        public string EncryptText(string strQueryString)
        {
            // Encryption comes first, then HTML encoding of the cipher text; DecryptText undoes
            // the two steps in reverse order.
            return HttpUtility.HtmlEncode(Encrypt(strQueryString, key));
        }

        public string DecryptText(string strQueryString)
        {
            strQueryString = HttpUtility.HtmlDecode(strQueryString);
            // The decrypted text is also HTML-decoded before parsing, so an entity such as &amp;
            // in the original text comes back as a single &.
            return HttpUtility.HtmlDecode(Decrypt(strQueryString, key));
        }

    }
}
