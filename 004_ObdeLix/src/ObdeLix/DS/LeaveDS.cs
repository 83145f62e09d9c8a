/*
 * Serializable EntityBase-derived data holder with no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class LeaveDS: EntityBase
    {
        public LeaveDS() : base() {}

        /// <summary>
        /// Sets only id, name and description, so iVersion and IsDefault keep their defaults. A
        /// call with no arguments binds to the parameterless constructor above, not to this one.
        /// </summary>
        public LeaveDS(int iTemplateID = 0, string sName = null, string sDescription = null)
        {
            this.iTemplateID = iTemplateID;
            this.sName = sName;
            this.sDescription = sDescription;
        }

        public int iTemplateID
        {
            get;
            set;
        }

        public string sName
        {
            get;
            set;
        }

        public string sDescription
        {
            get;
            set;
        }

        public int iVersion
        {
            get;
            set;
        }

        public bool IsDefault
        {
            get;
            set;
        }

        /// <summary>
        /// A public field, not a property, and neither constructor creates the list, so it is null
        /// until assigned.
        /// </summary>
        public List<Leave_DetailsDS> details;

    }

}
