/*
 * Serializable data contract holding one row of balance figures (opening, issues, receipts,
 * closing) together with a nested BackTrack array and a twelve-entry month list that is computed
 * on each read.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
	[Serializable]
	[DataContract]
	public class BackTrackTemp
	{
		/// <summary>
		/// Backing store written by the MonthsName setter, including when a deserializer assigns
		/// the member.
		/// </summary>
		private IdNamePair[] arrMonths;
		[DataMember]
		public int RowNumber { get; set; }
		[DataMember]
		public IdNamePair[] MonthsName
		{
			get
			{
				// Each read builds a fresh array from the clock's current year, so two reads on
				// either side of a year change can differ; for example, February's Tag is 29 in a
				// leap year and 28 otherwise.
				return GetMonthsName(DateTime.Now.Year);
			}
			set
			{
				arrMonths = value;
			}
		}
		[DataMember]
		public double OpeningBalance { get; set; }
		[DataMember]
		public double Issues { get; set; }
		[DataMember]
		public double Receipts { get; set; }
		[DataMember]
		public double ClosingBalance { get; set; }
		[DataMember]
		public BackTrack[] BackTrackDtls { get; set; }
		
		/// <summary>
		/// Returns twelve IdNamePair entries in calendar order, ID 1 through 12, with Tag holding
		/// DateTime.DaysInMonth for that month of iYear; an iYear outside 1 to 9999 makes
		/// DaysInMonth throw.
		/// </summary>
		private IdNamePair[] GetMonthsName(int iYear)
		{
			List<IdNamePair> lstNamePairs = new List<IdNamePair>();

			lstNamePairs.Add(new IdNamePair { ID = 1, Name = "January", Tag = DateTime.DaysInMonth(iYear, 1) });
			lstNamePairs.Add(new IdNamePair { ID = 2, Name = "February", Tag = DateTime.DaysInMonth(iYear, 2) });
			lstNamePairs.Add(new IdNamePair { ID = 3, Name = "March", Tag = DateTime.DaysInMonth(iYear, 3) });
			lstNamePairs.Add(new IdNamePair { ID = 4, Name = "April", Tag = DateTime.DaysInMonth(iYear, 4) });
			lstNamePairs.Add(new IdNamePair { ID = 5, Name = "May", Tag = DateTime.DaysInMonth(iYear, 5) });
			lstNamePairs.Add(new IdNamePair { ID = 6, Name = "June", Tag = DateTime.DaysInMonth(iYear, 6) });
			lstNamePairs.Add(new IdNamePair { ID = 7, Name = "July", Tag = DateTime.DaysInMonth(iYear, 7) });
			lstNamePairs.Add(new IdNamePair { ID = 8, Name = "August", Tag = DateTime.DaysInMonth(iYear, 8) });
			lstNamePairs.Add(new IdNamePair { ID = 9, Name = "September", Tag = DateTime.DaysInMonth(iYear, 9) });
			lstNamePairs.Add(new IdNamePair { ID = 10, Name = "October", Tag = DateTime.DaysInMonth(iYear, 10) });
			lstNamePairs.Add(new IdNamePair { ID = 11, Name = "November", Tag = DateTime.DaysInMonth(iYear, 11) });
			lstNamePairs.Add(new IdNamePair { ID = 12, Name = "December", Tag = DateTime.DaysInMonth(iYear, 12) });

			return lstNamePairs.ToArray();
		}
	}
}
