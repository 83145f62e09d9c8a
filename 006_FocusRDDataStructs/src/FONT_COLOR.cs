namespace Focus.RD.DataStructs
{
  /// <Summary>
  /// Font Color
  /// </Summary>
  public enum FONT_COLOR
  {
    /// <Summary>
    /// Blue Color
    /// </Summary>
    BLUE = unchecked((int)0xFF0000FF),
    /// <Summary>
    /// Red Color
    /// </Summary>
    RED = unchecked((int)0xffff0000),
    /// <Summary>
    /// Green Color
    /// </Summary>
    GREEN = unchecked((int)0xff008000),
    /// <Summary>
    /// Black Color
    /// </Summary>
    BLACK = unchecked((int)0xFF000000),
    /// <Summary>
    /// White color
    /// </Summary>
    WHITE = unchecked((int)0xffffffff),
  }
}
