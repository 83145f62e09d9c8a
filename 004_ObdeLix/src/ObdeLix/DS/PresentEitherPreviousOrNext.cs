namespace ObdeLix.DS
{
    /// <summary>
    /// Either day adjusted with previous or next day.
    /// </summary>
    public enum PresentEitherPreviousOrNext
    {
        ADJUST,
        RETRIVE,
    }
}
