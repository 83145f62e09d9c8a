/*
 * Defines serializable data holders for a query string, key/value list entries with an attribute
 * pair, file bytes with their content type, and chart points, plus an unmarked session record of
 * company, user, log and language identifiers.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{

    [Serializable]
    public class GeneralDS : EntityBase
    {
        public string Query { get; set; }
    }

    [Serializable]
    public class ComboListDS : EntityBase
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public string AttKey { get; set; }
        public string AttVal { get; set; }
    }

    [Serializable]
    public class FileDS : EntityBase
    {

        /// <summary>
        /// The byte array property returns the same array reference it was given.
        /// </summary>
        public byte[] fileBytes { get; set; }
        public string ContentType { get; set; }
    }

    [Serializable]
    public class ChartDS
    {
        public string X_Data { set; get; }
        public string Y_Data { set; get; }
        public string Val { set; get; }
    }
    public class SessionDtoDS
    {
        public int iCompId { get; set; }
        public int iUserId { get; set; }
        public int iLogId { get; set; }
        public int iLanguageId { get; set; }
        public string CompCode { get; set; }
        public string UserName { get; set; }
    }
}
