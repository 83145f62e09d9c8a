namespace Focus.Company.DataStructs
{
	/// <summary>
	/// Defines the SecurityType
	/// </summary>
	public enum SecurityType
	{
		/// <summary>
		/// Normal is 0 and so the default. Numeric order does not follow strength: Low (1) is
		/// greater than Normal.
		/// </summary>
		Normal = 0,
		Low = 1,
		Highest = 2
	}
}
