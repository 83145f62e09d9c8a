/*
 * Holds seven independent bool column flags. Each is false until set, and no combination is
 * checked.
 */
namespace ObdeLix.DS
{
public class RDColumnMiscDS
{
    public bool Hide { get; set; }
    public bool Mandatory { get; set; }
    public bool PrintUnder { get; set; }
    public bool InsertCurrency { get; set; }
    public bool ScrollText { get; set; }
    public bool InsertComma { get; set; }
    public bool DontShowTotal { get; set; }
    
}
}
