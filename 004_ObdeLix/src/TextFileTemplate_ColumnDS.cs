/*
 * Describes one column of a text-file template: field identifiers, length, transform code, header
 * caption, text for empty values, sequence position and a deletion flag, plus a nested list of
 * further entries of the same type. The parameterless constructor creates that list empty. The
 * eleven-argument constructor copies its arguments and leaves the list null and iVersion at 0.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TextFileTemplate_ColumnDS : IEntityBase
{
    public TextFileTemplate_ColumnDS()
    {
        textFileTemplate_ColumnDSList = new List<TextFileTemplate_ColumnDS>();
    }


    /// <summary>
    /// iFieldId is a string while iFieldValue, iLength and iTransform are int. The four string
    /// arguments sFieldName through sIfEmptyText sit side by side, so swapping two of them by
    /// position still compiles.
    /// </summary>
    public TextFileTemplate_ColumnDS(int iTemplateDetailId, string iFieldId, int iFieldValue, int iLength, int iTransform,
        string sFieldName, string sFieldValueName, string sHeaderCaption, string sIfEmptyText,
        bool bIsDeleted, int iSequenceId)
    {
        this.iTemplateDetailId = iTemplateDetailId;
        this.iFieldId = iFieldId;
        this.iFieldValue = iFieldValue;
        this.iLength = iLength;
        this.iTransform = iTransform;
        this.sFieldName = sFieldName;
        this.sFieldValueName = sFieldValueName;
        this.sHeaderCaption = sHeaderCaption;
        this.sIfEmptyText = sIfEmptyText;
        this.bIsDeleted = bIsDeleted;
        this.iSequenceId = iSequenceId;

    }

    public int iSequenceId { get; set; }
    public bool bIsDeleted { get; set; }
    public string sHeaderCaption { get; set; }
    public string sIfEmptyText { get; set; }
    public int iTemplateDetailId { get; set; }
    public string iFieldId { get; set; }
    public string sFieldName { get; set; }
    public int iFieldValue { get; set; }
    public string sFieldValueName { get; set; }
    public int iLength { get; set; }
    public int iTransform { get; set; }
    public int iVersion { get; set; }
    public List<TextFileTemplate_ColumnDS> textFileTemplate_ColumnDSList { get; set; }

}
