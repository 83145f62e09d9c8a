/*
 * Describes a text-file export template: its name, file name and path, field and line separators,
 * column alignment, fill character, master option, remarks, export options and decimal places. It
 * also acts as a container, holding single objects and lists of related records for details,
 * columns, transforms, uploads, roster tags, leave-condition tags and leave conditions, plus a
 * list of further TextFileTemplateDS objects. The parameterless constructor fills every container
 * slot with a fresh empty object or list. The value constructor sets only the scalar fields and
 * leaves every container slot null.
 */
#region :  Import Namespaces :  
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

#endregion

namespace ObdeLix.DS
{
    /// <summary>
    /// <para>
    /// TextFileTemplateDS returns list of TextFileTemplate objects.
    /// </para></summary>
    [Serializable]
    public class TextFileTemplateDS : IEntityBase
    {
        /// <summary>
        /// Creates sixteen nested objects for every instance, so even an empty template carries an
        /// empty roster tag, leave condition and so on. A null test on these slots never means none
        /// for objects built this way. The LeaveConditionDS created here comes from its
        /// parameterless constructor, so its leaveHeaderData is still null.
        /// </summary>
        public TextFileTemplateDS()
        {
            this.textFileTemplate_DetailsDS = new TextFileTemplate_DetailsDS();
            this.textFileTemplate_ColumnDS = new TextFileTemplate_ColumnDS();
            this.textFileTemplate_TransForm_DetailsDS = new TextFileTemplate_TransForm_DetailsDS();
            this.textFileTemplate_TransFormDS = new TextFileTemplate_TransFormDS();
            this.fileUploadDS = new List<FileUploadDS>();
            this.rosterTagsDS = new RosterTagsDS();
            this.rosterTagsDSList = new List<RosterTagsDS>();
            this.leaveConditionTagsDS = new LeaveConditionTagsDS();
            this.leaveConditionTagsDSList = new List<LeaveConditionTagsDS>();
            this.leaveConditionDetailsDS = new LeaveConditionDetailsDS();
            this.leaveConditionDS = new LeaveConditionDS();
            this.LeaveConditionDSList = new List<LeaveConditionDS>();
            this.leaveConditionDetailsDSList = new List<LeaveConditionDetailsDS>();
            this.leaveCondition_TemplateDS = new LeaveCondition_TemplateDS();
            // The list starts empty, so building one template does not recursively build others.
            // Entries added later hold their own slots, set up by whichever constructor created
            // them.
            this.textFileTemplateList = new List<TextFileTemplateDS>();
            this.textFileTemplate_DetailsDSList = new List<TextFileTemplate_DetailsDS>();
        }

        public List<TextFileTemplateDS> textFileTemplateList { get; set; }
        public TextFileTemplate_DetailsDS textFileTemplate_DetailsDS { get; set; }
        public List<TextFileTemplate_DetailsDS> textFileTemplate_DetailsDSList { get; set; }
        public TextFileTemplate_ColumnDS textFileTemplate_ColumnDS { get; set; }
        public TextFileTemplate_TransForm_DetailsDS textFileTemplate_TransForm_DetailsDS { get; set; }
        public TextFileTemplate_TransFormDS textFileTemplate_TransFormDS { get; set; }
        public List<FileUploadDS> fileUploadDS { get; set; }
        public RosterTagsDS rosterTagsDS { get; set; }
        public List<RosterTagsDS> rosterTagsDSList { get; set; }
        public List<LeaveConditionTagsDS> leaveConditionTagsDSList { get; set; }
        public LeaveConditionTagsDS leaveConditionTagsDS { get; set; }
        public LeaveConditionDetailsDS leaveConditionDetailsDS { get; set; }
        public List<LeaveConditionDetailsDS> leaveConditionDetailsDSList { get; set; }
        public LeaveConditionDS leaveConditionDS { get; set; }
        public List<LeaveConditionDS> LeaveConditionDSList { get; set; }
        public LeaveCondition_TemplateDS leaveCondition_TemplateDS { get; set; }

        /// <summary>
        /// TO Initialise TextFileTemplate object with specified values.
        /// </summary>
        /// <param name="iTransId"></param>
        /// <param name="sName"></param>
        /// <param name="sFileName"></param>
        /// <param name="sFieldSeparator"></param>
        /// <param name="sLineSeparator"></param>
        /// <param name="sFilePath"></param>
        /// <param name="iExportOptions"></param>
        public TextFileTemplateDS(int iTransId, string sName, string sFileName, string sFieldSeparator, string sLineSeparator, string sFilePath, int iExportOptions, int iColumnAlignment, string sFillCharacter, string sColumnAlignment, string sMasterOption, int iMasterOption, string sRemarks, int iNoOfDecimalPlaces)
        {
            // Sets the fourteen scalar fields only. iVersion stays 0 and every container property
            // above stays null, unlike with the parameterless constructor, so code that may
            // receive either kind of object must check those slots for null.
            this.iTransId = iTransId;
            this.sName = sName;
            this.sFileName = sFileName;
            this.sFieldSeparator = sFieldSeparator;
            this.sLineSeparator = sLineSeparator;
            this.sFilePath = sFilePath;
            this.iExportOptions = iExportOptions;
            this.iColumnAlignment = iColumnAlignment;
            this.sFillCharacter = sFillCharacter;
            this.sColumnAlignment = sColumnAlignment;
            // sMasterOption comes before iMasterOption in the parameter list, so call sites must
            // pass the string first.
            this.iMasterOption = iMasterOption;
            this.sMasterOption = sMasterOption;
            this.sRemarks = sRemarks;
            this.iNoOfDecimalPlaces = iNoOfDecimalPlaces;
        }

        /// <summary>
        /// iNoOfDecimalPlaces is a plain int with no range check here, so 0 or a negative value is
        /// stored as given.
        /// </summary>
        public int iNoOfDecimalPlaces { get; set; }
        public string sRemarks { get; set; }
        public int iMasterOption { get; set; }
        public string sMasterOption { get; set; }
        /// <summary>
        /// Alignment is kept both as sColumnAlignment and as iColumnAlignment. Nothing in this
        /// class keeps the two in step, so code that changes one must update the other itself.
        /// </summary>
        public string sColumnAlignment { get; set; }
        public int iColumnAlignment { get; set; }
        public string sFillCharacter { get; set; }
        public int iTransId { get; set; }
        public string sName { get; set; }
        public int iVersion { get; set; }
        public string sFileName { get; set; }
        public string sFieldSeparator { get; set; }
        public string sLineSeparator { get; set; }
        public string sFilePath { get; set; }
        public int iExportOptions { get; set; }

    }
}
