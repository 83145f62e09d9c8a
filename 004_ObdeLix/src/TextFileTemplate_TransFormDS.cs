/*
 * Describes one transform applied to a text-file template field. It holds a character range by
 * from/to position, a lookup by table, value and text field, and date-time type and format as both
 * int codes and strings. It also holds a delimiter, a formula, fixed and extra text, and a
 * selection type. Entries can nest through a list of the same type, which only the parameterless
 * constructor creates, as an empty list.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TextFileTemplate_TransFormDS : IEntityBase
{
    public TextFileTemplate_TransFormDS()
    {
        textFileTemplate_TransFormDSList = new List<TextFileTemplate_TransFormDS>();
    }

    /// <summary>
    /// Copies all twenty arguments to the same-named properties, leaving iVersion at 0 and the
    /// nested list null. From sDeliminator to sFiexdText, ten string parameters run in a row, and
    /// iTable, iValueField and iTextField form another run. Arguments passed by position in the
    /// wrong order therefore still compile, and named arguments keep them apart.
    /// </summary>
    public TextFileTemplate_TransFormDS(int iTransId, int iTransform, int iFromCharPosition, int iToCharPosition,
        string iTable, string iValueField, string iTextField, int iDateTimeType, int iDateTimeFormat, string sDeliminator,
        string sFieldRowId, string sFormula, string sDateTimeFormat, string sDateTimeType, string sTextField, 
        string sValueField,string sTableName, string sExtraTextField, string sFiexdText,int iSelectionType)
    {
        this.iTransId = iTransId;
        this.iTransform = iTransform;
        this.iFromCharPosition = iFromCharPosition;
        this.iToCharPosition = iToCharPosition;
        this.iTable = iTable;
        this.iValueField = iValueField;
        this.iTextField = iTextField;
        this.iDateTimeType = iDateTimeType;
        this.iDateTimeFormat = iDateTimeFormat;
        this.sDeliminator = sDeliminator;
        this.sFieldRowId = sFieldRowId;
        this.sFormula = sFormula;
        this.sDateTimeFormat = sDateTimeFormat;
        this.sDateTimeType = sDateTimeType;
        this.sTableName = sTableName;
        this.sValueField = sValueField;
        this.sTextField = sTextField;
        this.sFiexdText = sFiexdText;
        this.sExtraTextField = sExtraTextField;
        this.iSelectionType = iSelectionType;
    }

    public int iSelectionType { get; set; }
    public string sExtraTextField { get; set; }
    public string sFiexdText { get; set; }
    public string sTableName { get; set; }
    public string sValueField { get; set; }
    public string sTextField { get; set; }
    /// <summary>
    /// The string date-time pair here and the int pair iDateTimeType/iDateTimeFormat are separate
    /// properties, each set from its own argument, and nothing here keeps them in step.
    /// </summary>
    public string sDateTimeFormat { get; set; }
    public string sDateTimeType { get; set; }
    public int iTransId { get; set; }
    public int iTransform { get; set; }
    public int iFromCharPosition { get; set; }
    public int iToCharPosition { get; set; }
    public string iTable { get; set; }
    public string iValueField { get; set; }
    public string iTextField { get; set; }
    public int iDateTimeType { get; set; }
    public int iDateTimeFormat { get; set; }
    public string sDeliminator { get; set; }
    public int iVersion { get; set; }
    public string sFieldRowId { get; set; }
    public string sFormula { get; set; }
    public List<TextFileTemplate_TransFormDS> textFileTemplate_TransFormDSList { get; set; }

}
