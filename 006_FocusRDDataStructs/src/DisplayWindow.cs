namespace Focus.RD.DataStructs
{
    using System;

    /// <Summary>
    ///  Window Type.
    /// </Summary>
    public enum DisplayWindow : byte
    {
        /// <summary>
        /// Designer.
        /// </summary>
        Designer = 0,
        /// <summary>
        /// Preview.
        /// </summary>
        Preview = 1,
        /// <summary>
        /// Designer and Preview.
        /// </summary>
        DesignerAndPreview = 2,
    }
}
