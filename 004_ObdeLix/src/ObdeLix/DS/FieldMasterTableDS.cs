#region References
using ObdeLix.Infrastructure;
using System;
#endregion

namespace ObdeLix.DS
{
    /// <summary>
    /// Serializable because it is carried inside FieldsDS.
    /// </summary>
    [Serializable]
    public class FieldMasterTableDS : EntityBase
    {
        #region Constructor
        public FieldMasterTableDS()
        { }

        /// <summary>
        /// The parameter named iFilterField is a string and is stored in sFilterField.
        /// </summary>
        public FieldMasterTableDS(int iFieldId, int iFilterOnColumn, string sFilterOnColumnName, int iOperator, int iCompareWith, string iFilterField, string sLinkField, int iConjunction)
        {
            this.iFieldId = iFieldId;
            this.iFilterOnColumn = iFilterOnColumn;
            this.sFilterOnColumnName = sFilterOnColumnName;
            this.iOperator = iOperator;
            this.iCompareWith = iCompareWith;
            // The parameter name starts with i, but the value stored is text.
            this.sFilterField = iFilterField;
            this.sLinkField = sLinkField;
            this.iConjunction = iConjunction;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the A_FIELD_ID column value
        /// </summary>
        public int iFieldId { get; set; }

        /// <summary>
        /// Gets and sets the A_FILTERON_COLUMN column value
        /// </summary>
        public int iFilterOnColumn { get; set; }

        /// <summary>
        /// Gets and sets the A_FILTERON_COLUMNNAME column value
        /// </summary>
        public string sFilterOnColumnName { get; set; }

        /// <summary>
        /// Gets and sets the A_OPERATOR column value
        /// </summary>
        public int iOperator { get; set; }

        /// <summary>
        /// Gets and sets the A_COMPARE_WITH column value
        /// </summary>
        public int iCompareWith { get; set; }

        /// <summary>
        /// Gets and sets the A_FILTER_FIELD column value
        /// </summary>
        public string sFilterField { get; set; }

        /// <summary>
        /// Gets and sets the A_LINK_FIELD column value
        /// </summary>
        public string sLinkField { get; set; }

        /// <summary>
        /// Gets and sets the A_CONJUCTION column value
        /// </summary>
        public int iConjunction { get; set; }

        #endregion
    }
}
