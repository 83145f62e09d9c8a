namespace Focus.RD.DataStructs
{
    /// <Summary>
    ///   FieldInVoucher.
    /// </Summary>
    public enum FieldInVoucher : byte
    {
        /// <summary>
        /// Header.
        /// </summary>
        Header = 0,
        /// <summary>
        /// Body.
        /// </summary>
        Body = 1,
        /// <summary>
        /// Footer.
        /// </summary>
        Footer = 2,
    }
}
