/*
 * Holds display settings as plain string, int and bool properties with no logic or checks. Each
 * value starts at its type default (null, 0 or false) until a caller sets it.
 */
namespace ObdeLix.DS
{
  public class ExpanderDS
    {
        /// <summary>
        /// Id and ParentId are unrelated strings here; nothing checks that ParentId matches the Id
        /// of any other instance.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public int AlignTitle { get; set; }
        public bool bIsCollapse { get; set; }
        public string GroupDisplay { get; set; }
        public string Content { get; set; }
        public string OnExpandJS { get; set; }
        public string sDivHeight { get; set; }
        public string ParentId { get; set; }
        public bool IsHtmlRender { get; set; }
        public bool ExpandAll { get; set; }
        public string sHtmlRight { get; set; }
        public bool IsMultiColor { get; set; }
        public bool IsHelp { get; set; }
        public string HelpId { get; set; }
        public int ScreenId { get; set; }
    }
}
