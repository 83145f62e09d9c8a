namespace ObdeLix.DS
{
    /// <summary>
    /// Payment Type values.
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Available values for the Payment Type enumerator.
        /// </summary>
        Continuous = 1,
        Advanced = 2
    }
}
