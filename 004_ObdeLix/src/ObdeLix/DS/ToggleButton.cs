/*
 * Holds a display flag and two strings, with no behaviour.
 */
namespace ObdeLix.DS
{
    public class ToggleButton
    {
        public bool IsDisplay { get; set; }
        public string sCallBkJS { get; set; }
        public string ParentPanelId { get; set; }
    }
}
