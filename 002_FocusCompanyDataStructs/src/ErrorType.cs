namespace Focus.Company.DataStructs
{
	/// <summary>
	/// Defines the ErrorType
	/// </summary>
	public enum ErrorType
	{
		/// <summary>
		/// No member has the value 0, so default(ErrorType) is not a named category.
		/// </summary>
		Table = 1,
		Procedure = 2,
		View = 3,
		Function = 4,
		Other = 5,
		Alter = 6,
		Triggers = 7
	}
}
