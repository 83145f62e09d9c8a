/*
 * Holds ribbon layout data in a three-level tree: a RibbonStructure names a form and owns an array
 * of RibbonGroup, and each group owns an array of RibbonFormButtons, while RibbonData pairs a
 * resource name with a caption. Every class is a plain DataContract bag with backing fields and no
 * checks. The arrays can therefore be null or empty, and nothing keeps a button's GroupID equal to
 * its group's GroupID.
 */
using System;
using System.Runtime.Serialization;

namespace  Focus.Common.DataStructs
{	
	[Serializable]
	[DataContract]
	public class RibbonData
	{
		private string strResourceName;
		private string strCaption;
		[DataMember]
		public string ResourceName
		{
			get
			{
				return strResourceName;
			}
			set
			{
				strResourceName	= value;
			}
		}
		[DataMember]
		public string Caption
		{
			get
			{
				return strCaption;
			}
			set
			{
				strCaption	= value;
			}
		}
	}
	[Serializable]
	[DataContract]
	public class RibbonStructure
	{
		private string strFormName;
		private RibbonGroup[] objRibbonGroup;
		/// <summary>
		/// Name of the form this layout belongs to; nothing here checks that it is set or unique.
		/// </summary>
		[DataMember]
        public string FormName
		{
			get
			{
				return strFormName;
			}
			set
			{
				strFormName	= value;
			}
		}
		/// <summary>
		/// Array order is kept as received; Sequence on each group is a separate value that nothing
		/// here sorts by.
		/// </summary>
		[DataMember]
        public RibbonGroup[] RibbonGroup
		{
			get
			{
				return objRibbonGroup;
			}
			set
			{
				objRibbonGroup	= value;
			}
		}
	}
	[Serializable]
	[DataContract]
	public class RibbonGroup
	{
		private int iGroupID;
		private int iSequence;
		private int iRow;
		private int iColumn;
		private bool bCustomizabale;
		private RibbonFormButtons[] objRibbonFormButtons;
		[DataMember]
		public int GroupID
		{
			get
			{
				return iGroupID;
			}
			set
			{
				iGroupID	= value;
			}
		}
		[DataMember]
		public int Sequence
		{
			get
			{
				return iSequence;
			}
			set
			{
				iSequence	= value;
			}
		}
		/// <summary>
		/// NoOfRow and NoOfColumn are free integers; nothing here checks a button's Row, Column or
		/// spans against them.
		/// </summary>
		[DataMember]
		public int NoOfRow
		{
			get
			{
				return iRow;
			}
			set
			{
				iRow	= value;
			}
		}
		[DataMember]
		public int NoOfColumn
		{
			get
			{
				return iColumn;
			}
			set
			{
				iColumn	= value;
			}
		}
		[DataMember]
		public bool Customizabale
		{
			get
			{
				return bCustomizabale;
			}
			set
			{
				bCustomizabale	= value;
			}
		}
		[DataMember]
		public RibbonFormButtons[] RibbonFormButtons
		{
			get
			{
				return objRibbonFormButtons;
			}
			set
			{
				objRibbonFormButtons	= value;
			}
		}
	}
	[Serializable]
	[DataContract]
	public class RibbonFormButtons
	{
        /// <summary>
        /// Sets Tag to false explicitly. DataContractSerializer does not run constructors, but a
        /// bool that is not filled in stays false as well, so Tag starts the same either way.
        /// </summary>
        public RibbonFormButtons()
        {
            this.Tag = false;
        }

        [DataMember]
        public bool Tag { get; set; }
		
		/// <summary>
		/// Clicks is a plain counter field that this class never changes itself.
		/// </summary>
		private int iClicks;
		
		private int iGroupID;
		
		private string strButtonName;
		
		private string strContent;
		
		private int iRow;
		
		private int iColumn;
		
		private int iRowSpan;
		
		private int iColumnSpan;
		
		private int iImageHeight;
		
		/// <summary>
		/// Kept as a raw int; no enum or range is enforced here.
		/// </summary>
		private int iTextImageRelation;
		
		/// <summary>
		/// Both image sources are strings passed through unchanged.
		/// </summary>
		private string strBGImageSource;
		
		private string strImageSource;
		
		[DataMember]
		public int Clicks
		{
			get
			{
				return iClicks;
			}
			set
			{
				iClicks	= value;
			}
		}
		[DataMember]
		public int GroupID
		{
			get
			{
				return iGroupID;
			}
			set
			{
				iGroupID	= value;
			}
		}
		[DataMember]
		public string ButtonName
		{
			get
			{
				return strButtonName;
			}
			set
			{
				strButtonName	= value;
			}
		}
		[DataMember]
		public string Content
		{
			get
			{
				return strContent;
			}
			set
			{
				strContent	= value;
			}
		}
		[DataMember]
		public int Row
		{
			get
			{
				return iRow;
			}
			set
			{
				iRow	= value;
			}
		}
		[DataMember]
		public int Column
		{
			get
			{
				return iColumn;
			}
			set
			{
				iColumn	= value;
			}
		}
		[DataMember]
		public int RowSpan
		{
			get
			{
				return iRowSpan;
			}
			set
			{
				iRowSpan	= value;
			}
		}
		[DataMember]
		public int ColumnSpan
		{
			get
			{
				return iColumnSpan;
			}
			set
			{
				iColumnSpan	= value;
			}
		}
		[DataMember]
		public int ImageHeight
		{
			get
			{
				return iImageHeight;
			}
			set
			{
				iImageHeight	= value;
			}
		}
		[DataMember]
		public int TextImageRelation
		{
			get
			{
				return iTextImageRelation;
			}
			set
			{
				iTextImageRelation	= value;
			}
		}
		[DataMember]
		public string BGImageSource
		{
			get
			{
				return strBGImageSource;
			}
			set
			{
				strBGImageSource	= value;
			}
		}
		[DataMember]
		public string ImageSource
		{
			get
			{
				return strImageSource;
			}
			set
			{
				strImageSource	= value;
			}
		}
	}
}
