namespace ObdeLix.DS
{
    /// <summary>
    /// Day is adjusted with Previous and Next day.
    /// </summary>
    public enum PresentForBothPreviousAndNext
    {
        ADJUST,
        RETRIVE,
    }
}
