namespace Focus.Company.DataStructs
{
	/// <summary>
	/// Defines the FocusDbType
	/// </summary>
	public enum FocusDbType
	{
		/// <summary>
		/// Local is 0, so a default or unset value means a local database.
		/// </summary>
		Local = 0,
		Azure = 1
	}
}
