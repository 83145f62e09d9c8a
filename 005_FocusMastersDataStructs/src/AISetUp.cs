/*
 * Plain serializable holders for one AI set-up record, forming a three-level tree: AISetUp carries
 * connection and display settings plus a list of AISetUpEntity items, and each entity holds a list
 * of AISetUpEntityDetails field entries. None of the classes has logic or initialises its lists,
 * so every collection property stays null until a caller assigns one.
 */
using System;
using System.Collections.Generic;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    public class AISetUp
    {
        public int AISetUpId { get; set; }
        public string AccessToken { get; set; }
        public string AgentName { get; set; }
        public string ProjectId { get; set; }
        public int NoOfResultsToDisplay { get; set; }   
        public long TokenCreatedDate { get; set; }
        public string ServiceAccountFileName { get; set; }
        public bool IsOverrideServerIP { get; set; }
        public bool IsRasa { get; set; }
        public string IPAddressFulfillment { get; set; }
        public List<AISetUpEntity> AISetUpEntities { get; set; }        
    }

    [Serializable]
    public class AISetUpEntity
    {
        public int AIEntityId { get; set; }
        public int Type { get; set; }
        public int TypeId { get; set; }
        public string EntityName { get; set; }
        public bool IsUploadEntity { get; set; }
        public bool IsUploadOnline { get; set; }
        public List<AISetUpEntityDetails> AIEntityDetails { get; set; }
    }

    [Serializable]
    public class AISetUpEntityDetails
    {
        public int FieldId { get; set; }        
        public string FieldName { get; set; }
        public int FieldIndex { get; set; }
    }
}
