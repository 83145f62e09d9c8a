/*
 * Serializable tag record with an id, a module id and a module name, a selected value, a name and
 * a description. It owns a list of TagDetailsDS rows.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class TagsDS : EntityBase
    {
        public TagsDS() { }

        /// <summary>
        /// Stores the caller's list reference as is, so later changes to that list show through
        /// this object. The parameterless constructor leaves tagdetailds null. ModuleName and
        /// iVersion are not set here.
        /// </summary>
        public TagsDS(int id, int iModuleId, string SelectedValue, string sName, string sDescription, List<TagDetailsDS> tagdetailds)
        {
            this.Id = id;
            this.iModuleId = iModuleId;
            this.SelectedValue = SelectedValue;
            this.sName = sName;
            this.sDescription = sDescription;
            this.tagdetailds = tagdetailds;
        }
        
        public int Id { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public int iModuleId { get; set; }
        public string SelectedValue { get; set; }
        public int iVersion { get; set; }
        public string ModuleName { get; set; }
        public List<TagDetailsDS> tagdetailds { get; set; }
    }
}
