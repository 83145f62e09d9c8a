/*
 * Serializable record of a transaction id, a name and a description; the three-argument
 * constructor copies those values, and iVersion stays 0 until assigned.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
	[Serializable]
	public class EssMyDocumentsDS : IEntityBase
	{
		public EssMyDocumentsDS()
		{

		}

		public EssMyDocumentsDS(int iTransId, string sName, string sDescription )
		{
			 this.iTransId = iTransId;
			 this.sName = sName;
			 this.sDescription = sDescription;
		}

		public int iTransId { get; set; }
		public string sName { get; set; }
		public string sDescription { get; set; }
		public int iVersion { get; set; }
    }
}
