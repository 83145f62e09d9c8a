/*
 * Holds one trim entry for a text-file template transform: an int id, a string value and text, and
 * sFieldRowId, a name also used on TextFileTemplate_TransFormDS. Entries can nest through a list
 * of the same type.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TextFileTemplate_TransForm_DetailsDS : IEntityBase
{
    public TextFileTemplate_TransForm_DetailsDS()
    {
        textFileTemplate_TransForm_DetailsDSList = new List<TextFileTemplate_TransForm_DetailsDS>();
    }

    /// <summary>
    /// Sets only the four arguments, so the nested list stays null here, whereas the parameterless
    /// constructor makes it empty.
    /// </summary>
    public TextFileTemplate_TransForm_DetailsDS(int iTrimId, string iTrimValue, string sTrimText, string sFieldRowId)
    {
        this.iTrimId = iTrimId;
        this.iTrimValue = iTrimValue;
        this.sTrimText = sTrimText;
        this.sFieldRowId = sFieldRowId;


    }


    public int iTrimId { get; set; }
    public string iTrimValue { get; set; }
    public string sTrimText { get; set; }
    public int iVersion { get; set; }
    public string sFieldRowId { get; set; }
    public List<TextFileTemplate_TransForm_DetailsDS> textFileTemplate_TransForm_DetailsDSList { get; set; }
}
