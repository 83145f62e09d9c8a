/*
 * Serializable data contract bundling a user's integer language and PosUser settings with that
 * user's id.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Company.DataStructs
{
    [Serializable()]
    [DataContract()]
    public class AlterLanguageAndPosUser
    {
        /// <summary>
        /// DataContractSerializer writes only the members marked DataMember, so an unmarked new
        /// property would be dropped.
        /// </summary>
        [DataMember()]
        public int PosUser { get; set; }
        [DataMember()]
        public int UserAlterLanguage { get; set; }
		[DataMember()]
        public int UserLanguage { get; set; }
		[DataMember()]
        public int UserId { get; set; }
		[DataMember()]
        public int PrefValMacAddr { get; set; }
        
    }
}
