/*
 * Holds a time of day packed into one int, with the hour shifted left 16 bits, minutes left 8 and
 * seconds in the low byte. Constructors pack values from strings, DateTime, FDateTime or raw
 * parts. Hours, Minutes and Seconds read each field back with a 255 mask. IntToTime turns the
 * packed value into a DateTime on today's date, and ToString, Add, IsValidTime and the minus and
 * plus operators all go through it. The comparison operators compare the packed ints directly,
 * which keeps time order while each field stays below 256.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
	/// Summary description for Time.
	/// </summary>
	[DataContract]
	[Serializable]
	public class Time
	{
		#region Private Veriable(s)
		private int m_iTime;
		#endregion
		#region Constructor(s)
		public Time(FDateTime dt)
		{
			m_iTime	=	((dt.Hour)<<16)|((dt.Minutes)<<8)|(dt.Seconds);
		}

		public Time()
		{
			
		}
		/// <summary>
		/// Uppercases and strips AM/PM before splitting on colons; "1:30 pm" gives hour 1, becomes
		/// 13 and packs to 859648. A blank string or any parse exception leaves the value at 0. A
		/// part count other than 2 or 3 leaves hour, minute and second at 0.
		/// </summary>
		public Time(string strTime)
		{
			string[] arrTime = null;
			bool IsPMAM = false;
			bool IsPM = false;
			
			if (strTime.Trim().Length > 0)
			{
				try
				{
					int iHour	=	0;
					int iMin	=	0;
					int iSecond	=	0;
					strTime = strTime.ToUpper().Trim();
					if(strTime.Contains("PM") || strTime.Contains("AM"))
					{
						IsPM = strTime.Contains("PM");
						strTime = strTime.Replace("PM", string.Empty);
						strTime = strTime.Replace("AM", string.Empty);
						IsPMAM = true;
					}
					arrTime = strTime.Split(':');
					if (arrTime.Length  > 0)
					{
						if(arrTime.Length == 2)
						{
							iHour	=	Convert.ToInt32(arrTime[0].Trim());
							iMin	=	Convert.ToInt32(arrTime[1].Trim());
						}
						else if(arrTime.Length == 3)
						{
							iHour	=	Convert.ToInt32(arrTime[0].Trim());
							iMin	=	Convert.ToInt32(arrTime[1].Trim());
							iSecond	=	Convert.ToInt32(arrTime[2].Trim());
						}
					}
					// Under the 12-hour form, 12 AM becomes hour 0, and PM adds 12 to hours 0
					// through 11.
					if(IsPMAM)
					{
						if(IsPM && iHour < 12)
							iHour=iHour + 12;
						else if(!IsPM && iHour == 12)
							iHour=0;
					}
					m_iTime	=	((iHour)<<16)|((iMin)<<8)|(iSecond);
				}
				catch
				{
				}
			}
		}

		public Time(int iTime)
		{
			m_iTime	=	iTime;
		}

		public Time(DateTime dt)
		{
			m_iTime	= (dt.Hour << 16) | (dt.Minute << 8) | (dt.Second);
		}
		public Time(int iHour, int iMin, int iSec)
		{
			m_iTime	= (iHour << 16) | (iMin << 8) | (iSec);
		}
		public Time(Time obj)
		{
			m_iTime	=	obj.m_iTime;
		}
		#endregion
		#region Public Methods
		public static int TimeToInt(DateTime dt)
		{
			return ((dt.Hour << 16) | (dt.Minute << 8) | (dt.Second));
		}
		/// <summary>
		/// The DateTime constructor throws for fields out of range, such as hour 24 or minute 60,
		/// and IsValidTime relies on that.
		/// </summary>
		public static DateTime IntToTime(int iTime)
		{
			int iVal		=	iTime;
			int iHour		=	(iVal&(255<<16))>>16;
			int iMin		=	(iVal&(255<<8))>>8;
			int iSec		=	(iVal&255);
			DateTime dt		=	new DateTime(DateTime.Today.Year,DateTime.Today.Month,
				DateTime.Today.Day,iHour,iMin,iSec);				
			return dt;
		}

		#endregion

		#region Properties
		[DataMember]
		public int Value
		{
			get
			{
				return m_iTime;
			}
			set
			{
				m_iTime	=	value;
			}
		}
		[DataMember]
		public int Hours
		{
			get
			{
				int iVal		=	m_iTime;
				int iHour		=	(iVal&(255<<16))>>16;
				return iHour;
			}
			set
			{
					
			}
		}
		[DataMember]
		public int Minutes
		{
			get
			{
				int iVal		=	m_iTime;
				int iMin		=	(iVal&(255<<8))>>8;
				return iMin;
			}
			set
			{
					
			}
		}
		[DataMember]
		public int Seconds
		{
			get
			{
				int iVal		=	m_iTime;
				int iSec		=	(iVal&255);
				return iSec;
			}
			set
			{
					
			}
		}
		[DataMember]
		public bool IsValidTime
		{
			get
			{
				try
				{
					IntToTime(m_iTime);
					return true;
				}
				catch
				{
					return false;
				}
			}
			set
			{
			}
		}
		[DataMember]
		public static Time Now
		{
			get
			{
				return new Time(DateTime.Now);
			}
			set
			{
			}
		}

		#endregion

		#region Overriden Functions

		public override string ToString()
		{
				return IntToTime(m_iTime).ToLongTimeString();
		}

		/// <summary>
		/// Because the result keeps only hour, minute and second, adding past midnight wraps: 23:30
		/// plus 45 minutes gives 00:15. Any other AddTime value returns 0.
		/// </summary>
		public Time Add(int iValue,AddTime adTime)
		{
			DateTime dt		=	IntToTime(m_iTime);
			switch(adTime)
			{
				case AddTime.Hour:
					return new Time(dt.AddHours(iValue));
				case AddTime.Min:
					return new Time(dt.AddMinutes(iValue));
				case AddTime.Sec:
					return new Time(dt.AddSeconds(iValue));
				default:
					return new Time(0);
			}
		}
		override public bool Equals(object o)
		{
			return o is Time && ((Time)o).Value == m_iTime;
		}

		override public int GetHashCode()
		{
			return 0;
		}
		#endregion
		#region Operators
		public static bool operator !=(Time obj1,Time obj2)
		{
			// With the null-conditional reads, two nulls count as equal, while a null and a
			// non-null never do.
			if(obj1?.Value!=obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		public static int operator -(Time obj1,Time obj2)
		{
			// Both sides fall on today, so the span is under a day and only hours, minutes and
			// seconds are packed; a negative span gives the packed length negated.
			TimeSpan objTS	=	 IntToTime(obj1.Value)-IntToTime(obj2.Value);
			// For example, 10:00 minus 09:30 is 30 minutes, giving 30<<8 = 7680, and 09:30 minus
			// 10:00 gives -7680.
			return Math.Sign(objTS.Ticks)*(((Math.Abs(objTS.Hours))<<16)|((Math.Abs(objTS.Minutes))<<8)|(Math.Abs(objTS.Seconds)));	
		}
		/// <summary>
		/// Adds whole minutes through a DateTime, so the result wraps past midnight like Add.
		/// </summary>
		public static Time operator +(Time obj1,int iMins)
		{
			DateTime objDT;
			objDT = IntToTime(obj1.Value).Add(new TimeSpan(0,iMins,0));
			return new Time(((objDT.Hour)<<16)|((objDT.Minute)<<8)|(objDT.Second));	
		}
		public static bool operator ==(Time obj1,Time obj2)
		{
			if(obj1?.Value==obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		/// <summary>
		/// When either side is null, the lifted comparison is false, so the operator returns false.
		/// </summary>
		public static bool operator >(Time obj1,Time obj2)
		{
			if(obj1?.Value > obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		public static bool operator <(Time obj1,Time obj2)
		{
			if(obj1?.Value < obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		public static bool operator <=(Time obj1,Time obj2)
		{
			if(obj1?.Value <= obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		public static bool operator >=(Time obj1,Time obj2)
		{
			if(obj1?.Value >= obj2?.Value)
			{
				return true;
			}
			else
				return false;
		}
		#endregion
		#region Cast Operators
		public static implicit operator Time(int iTime)
		{
			return new Time(iTime);
		}
        public static implicit operator Int32(Time objFtime)
        {
            return objFtime.Value;
        }
		/// <summary>
		/// Formats with the current culture's long time pattern and throws when the packed value is
		/// not a valid time.
		/// </summary>
		public static implicit operator string(Time objFtime)
		{
			return IntToTime(objFtime.Value).ToLongTimeString();
		}
		#endregion		
	}

}
