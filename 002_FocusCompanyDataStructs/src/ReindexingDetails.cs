/*
 * Carries reindexing options as a data contract: switches for which rebuild steps to run, a
 * revision range with a page number, a list of failed revisions and a final revision.
 * IsFullReindex is the only property left out of the contract. MemoryDatabaseExecutionSeq marks
 * its class as a data contract but none of its four properties as members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Company.DataStructs
{
    /// <summary>
    /// This class holds the Re-Indexing details.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReindexingDetails
    {
        [DataMember]
        public Boolean CreateAllIndexces { get; set; }

        [DataMember]
        public Boolean AlterBucketSize { get; set; }

        [DataMember]
        public Boolean CorrectMasterData { get; set; }

        [DataMember]
        public Boolean CorrectMasterTreeData { get; set; }

        [DataMember]
        public Boolean RecreateDefaultRules { get; set; }

        [DataMember]
        public Boolean ReseedAllMasters { get; set; }

        [DataMember]
        public Boolean CreateAllMasterView { get; set; }

        /// <summary>
        /// RevisionStart and RevisionEnd are plain ints, and nothing here checks that the start is
        /// not above the end.
        /// </summary>
        [DataMember]
        public Int32 RevisionStart { get; set; }

        [DataMember]
        public Int32 RevisionEnd { get; set; }

        [DataMember]
        public Int32 PageNo { get; set; }

        [DataMember]
        public Boolean RunCreateAllInternalView { get; set; }

        [DataMember]
        public String[] FailedRevisions { get; set; }

        public Boolean IsFullReindex { get; set; }

        [DataMember]
        public Int32 FinalRevision { get; set; }
    }

    /// <summary>
    /// This data structure will hold in-memory database execution sequence
    /// </summary>
    [Serializable]
    [DataContract]
    public class MemoryDatabaseExecutionSeq
    {
        public Int32 SeqNo { get; set; }

        public String MethodName { get; set; }

        public String progressCaption { get; set; }

        public bool IsRevert { get; set; }
        
    }

}
