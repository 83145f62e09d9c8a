/*
 * Data carriers for print layouts: PrintLayoutFieldsDS describes one placed element of a layout,
 * covering its position, size, stroke, fill, text styling, number formatting and page placement,
 * and PrintLayoutColumns describes one data column with its field id, names, group and
 * MasterDataType. PrintLayoutFieldsDS is marked both [Serializable] and [DataContract], so it can
 * go through binary serialization as well as DataContractSerializer, which writes only members
 * tagged [DataMember]. Neither type checks or converts anything; values are stored exactly as
 * given.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;
namespace ObdeLix.DS
{
    /// <summary>
    /// Every property carries [DataMember], so a data-contract round trip keeps the whole element,
    /// including the DataSet in DataSource.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class PrintLayoutFieldsDS : EntityBase
    {
        #region Constructors
        public PrintLayoutFieldsDS()
            : base()
        {
        }
        /// <summary>
        /// The parameter order differs from the property declaration order: sCustomTextDecoration
        /// comes after bDisplayBorder here but before sPageSelect below. Positional callers must
        /// follow this list. DataSource is not a parameter and stays null until set.
        /// </summary>
        public PrintLayoutFieldsDS(string sType, string sOriginX, string sOriginY, decimal dLeft, decimal dTop, decimal dWidth, decimal dHeight, string sFill,
            string sStroke, decimal dStrokeWidth, string sStrokeDashArray, string sStrokeLineCap, string sStrokeLineJoin, long iStrokeMiterLimit, decimal dScaleX,
            decimal dScaleY, decimal dAngle, bool bFlipX, bool bFlipY, decimal dOpacity, string sShadow, bool bVisible, string sClipTo, string sBackgroundColor, string sSrc,
            string sFilters, string sCrossOrigin, decimal iFontSize, string sFontWeight, string sFontFamily, string sFontStyle, decimal dLineHeight, string sTextDecoration,
            string sTextAlign, string sPath, string sTextBackgroundColor, bool bUseNative, string sStyles, string sDisplayName, long iDataType, long iFieldId, bool bIsLabel, int iPageNo, string sGroupId, bool bIsBody, string sName, bool bIsBodyHeader, 
            int iChildPageNo, decimal dRadius, long ix1_rx, long iy1_ry, long ix2_x, long iy2_y, long iDecimalInCoumn, string sFunction, bool bInsertCommas, string sRoundType, decimal dRoundUpto, bool bAutoFit, bool bWordWrap, decimal iCustomFontSize, string sCustomFontFamily, string sCustomFontStyle,
            string sCustomFontWeight, string sCustomTextAlign, string sPageSelect, string sBorderColor, bool bAutoExpand, bool bDisplayBorder, string sCustomTextDecoration, int iNoOfPages, string sPageSize,string sOrientation,bool IsDefault,bool bAmountInWords)
        {
            #region Constructors

            #region Constructors
            // The nested region markers around these assignments only fold code in the editor and
            // have no effect at run time.
            this.sType = sType;
            this.sOriginX = sOriginX;
            this.sOriginY = sOriginY;
            this.dLeft =  dLeft;
            this.dTop = dTop;
            this.dWidth = dWidth;
            this.dHeight = dHeight;
            this.sFill = sFill;
            this.sStroke = sStroke;
            this.dStrokeWidth = dStrokeWidth;
            this.sStrokeDashArray = sStrokeDashArray;
            this.sStrokeLineCap = sStrokeLineCap;
            this.sStrokeLineJoin = sStrokeLineJoin;
            this.iStrokeMiterLimit = iStrokeMiterLimit;
            this.dScaleX = dScaleX;
            this.dScaleY = dScaleY;
            this.dAngle =  dAngle;
            this.bFlipX = bFlipX;
            this.bFlipY = bFlipY;
            this.dOpacity = dOpacity;
            this.sShadow = sShadow;
            this.bVisible = bVisible;
            this.sClipTo = sClipTo;
            this.sBackgroundColor = sBackgroundColor;
            this.sSrc = sSrc;
            this.sFilters = sFilters;
            this.sCrossOrigin = sCrossOrigin;
            this.iFontSize =  iFontSize;
            this.sFontWeight = sFontWeight;
            this.sFontFamily = sFontFamily;
            this.sFontStyle = sFontStyle;
            this.dLineHeight = dLineHeight;
            this.sTextDecoration = sTextDecoration;
            this.sTextAlign = sTextAlign;
            this.sPath = sPath;
            this.sTextBackgroundColor = sTextBackgroundColor;
            this.bUseNative = bUseNative;
            this.sStyles = sStyles;
            this.sDisplayName = sDisplayName;
            this.iDataType = iDataType;
            this.iFieldId = iFieldId;
            this.bIsLabel = bIsLabel;
            this.iPageNo = iPageNo;
            this.sGroupId = sGroupId;
            this.bIsBody = bIsBody;
            this.sName = sName;
            this.bIsBodyHeader = bIsBodyHeader;
            this.iChildPageNo = iChildPageNo;
            this.dRadius = dRadius;
            this.ix1_rx = ix1_rx;
            this.iy1_ry = iy1_ry;
            this.ix2_x = ix2_x;
            this.iy2_y = iy2_y;
            this.iDecimalInCoumn = iDecimalInCoumn;
            this.sFunction = sFunction;
            this.bInsertCommas = bInsertCommas;
            this.sRoundType = sRoundType;
            this.dRoundUpto = dRoundUpto;
            this.bAutoFit = bAutoFit;
            this.bWordWrap = bWordWrap;
            this.iCustomFontSize = iCustomFontSize;
            this.sCustomFontFamily = sCustomFontFamily;
            this.sCustomFontStyle = sCustomFontStyle;
            this.sCustomFontWeight = sCustomFontWeight;
            this.sCustomTextAlign = sCustomTextAlign;
            this.sPageSelect = sPageSelect;
            this.sBorderColor = sBorderColor;
            this.bAutoExpand = bAutoExpand;
            this.bDisplayBorder = bDisplayBorder;
            this.sCustomTextDecoration = sCustomTextDecoration;
            this.iNoOfPages = iNoOfPages;
            this.sPageSize = sPageSize;
            this.sOrientation = sOrientation;
            this.IsDefault = IsDefault;
            this.bAmountInWords = bAmountInWords;
            #endregion
            #endregion
        }
        #endregion
        #region Data Members

        #region Data Members

        /// <summary>
        /// This is the only member the full constructor does not fill; under data-contract
        /// serialization the whole DataSet is written along with the element.
        /// </summary>
        [DataMember]
        public DataSet DataSource { get; set; }
        [DataMember]
        public string sType { get; set; }    
        [DataMember]
        public string sOriginX { get; set; }
        [DataMember]
        public string sOriginY { get; set; }
        [DataMember]
        public decimal dLeft { get; set; }
        [DataMember]
        public decimal dTop { get; set; }
        [DataMember]
        public decimal dWidth { get; set; }
        [DataMember]
        public decimal dHeight { get; set; }
        [DataMember]
        public string sFill { get; set; }
        [DataMember]
        public string sStroke { get; set; }
        [DataMember]
        public decimal dStrokeWidth { get; set; }
        [DataMember]
        public string sStrokeDashArray { get; set; }
        [DataMember]
        public string sStrokeLineCap { get; set; }
        [DataMember]
        public string sStrokeLineJoin { get; set; }
        /// <summary>
        /// Stored as long, unlike the decimal stroke width, so a fractional limit cannot be held
        /// here.
        /// </summary>
        [DataMember]
        public long iStrokeMiterLimit { get; set; }
        [DataMember]
        public decimal dScaleX { get; set; }
        [DataMember]
        public decimal dScaleY { get; set; }
        [DataMember]
        public decimal dAngle { get; set; }
        [DataMember]
        public bool bFlipX { get; set; }
        [DataMember]
        public bool bFlipY { get; set; }
        [DataMember]
        public decimal dOpacity { get; set; }
        [DataMember]
        public string sShadow { get; set; }
        [DataMember]
        public bool bVisible { get; set; }
        [DataMember]
        public string sClipTo { get; set; }
        [DataMember]
        public string sBackgroundColor { get; set; }
        [DataMember]
        public string sSrc { get; set; }   
        [DataMember]
        public string sFilters { get; set; }
        [DataMember]
        public string sCrossOrigin { get; set; }
        /// <summary>
        /// Declared decimal despite its prefix, so a size such as 10.5 is kept exactly as given.
        /// </summary>
        [DataMember]
        public decimal iFontSize { get; set; }
        [DataMember]
        public string sFontWeight { get; set; }
        [DataMember]
        public string sFontFamily { get; set; }
        [DataMember]
        public string sFontStyle { get; set; }
        [DataMember]
        public decimal dLineHeight { get; set; }
        [DataMember]
        public string sTextDecoration { get; set; }
        [DataMember]
        public string sTextAlign { get; set; }
        [DataMember]
        public string sPath { get; set; }
        [DataMember]
        public string sTextBackgroundColor { get; set; }
        [DataMember]
        public bool bUseNative { get; set; }
        [DataMember]
        public string sStyles { get; set; }
        [DataMember]
        public string sDisplayName { get; set; }
        [DataMember]
        public long iDataType { get; set; }
        /// <summary>
        /// Held as long while PrintLayoutColumns.FieldId is an int, so comparing the two widens the
        /// int, and copying this value back into FieldId needs an explicit cast.
        /// </summary>
        [DataMember]
        public long iFieldId { get; set; }
        [DataMember]
        public bool bIsLabel { get; set; }
        [DataMember]
        public int iPageNo { get; set; }
        /// <summary>
        /// A string, like PrintLayoutColumns.GroupId, so the two can be compared directly with no
        /// conversion.
        /// </summary>
        [DataMember]
        public string sGroupId { get; set; }
        [DataMember]
        public bool bIsBody { get; set; }
        [DataMember]
        public string sName { get; set; }
        [DataMember]
        public bool bIsBodyHeader { get; set; }
        [DataMember]
        public int iChildPageNo { get; set; }
        [DataMember]
        public decimal dRadius { get; set; }
        /// <summary>
        /// These four coordinates are long, unlike the decimal dLeft and dTop, so any fractional
        /// part is lost before a value can be stored here.
        /// </summary>
        [DataMember]
        public long ix1_rx { get; set; }
        [DataMember]
        public long iy1_ry { get; set; }
        [DataMember]
        public long ix2_x { get; set; }
        [DataMember]
        public long iy2_y { get; set; }
        [DataMember]
        public long iDecimalInCoumn { get; set; }
        [DataMember]
        public string sFunction { get; set; }
        [DataMember]
        public bool bInsertCommas { get; set; }
        /// <summary>
        /// The rounding mode is free text and the rounding amount a decimal; nothing here checks
        /// either, so any string or value is accepted.
        /// </summary>
        [DataMember]
        public string sRoundType { get; set; }
        [DataMember]
        public decimal dRoundUpto { get; set; }
        [DataMember]
        public bool bAutoFit { get; set; }
        [DataMember]
        public bool bWordWrap { get; set; }
        /// <summary>
        /// Decimal like iFontSize, so fractional custom sizes survive unchanged.
        /// </summary>
        [DataMember]
        public decimal iCustomFontSize { get; set; }
        [DataMember]
        public string sCustomFontFamily { get; set; }
        [DataMember]
        public string sCustomFontStyle { get; set; }
        [DataMember]
        public string sCustomFontWeight { get; set; }
        [DataMember]
        public string sCustomTextAlign { get; set; }
        [DataMember]
        public string sCustomTextDecoration { get; set; }
        [DataMember]
        public string sPageSelect { get; set; }
        [DataMember]
        public string sBorderColor { get; set; }
        [DataMember]
        public bool bAutoExpand { get; set; }
        [DataMember]
        public bool bDisplayBorder { get; set; }
        [DataMember]
        public string sPageSize { get; set; }
        [DataMember]
        public string sOrientation { get; set; }
        /// <summary>
        /// This is the one member without a type prefix; the constructor parameter has the same
        /// name, so the assignment needs this. to reach the property.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }
        [DataMember]
        public int iNoOfPages { get; set; }
        /// <summary>
        /// This is the last constructor parameter. A member added to this class must also be added
        /// to the constructor, or it keeps its default after positional construction.
        /// </summary>
        [DataMember]
        public bool bAmountInWords { get; set; }
        #endregion
        #endregion
    }

    [System.Serializable]
    public class PrintLayoutColumns : EntityBase
    {
        #region Constructors
        public PrintLayoutColumns()
            : base()
        {
        }
        /// <summary>
        /// Maps each argument onto a differently named property, such as iFieldId to FieldId and
        /// sColumnName to Name. Although there is no explicit : base(), EntityBase's parameterless
        /// constructor still runs first.
        /// </summary>
        public PrintLayoutColumns(int iFieldId, string sColumnName, string sDisplayName, string sGroupName,string sGroupId, MasterDataType oDataType)
        {
            this.FieldId = iFieldId;
            this.Name = sColumnName;
            this.DisplayName = sDisplayName;
            this.DataType = oDataType;
            this.GroupId = sGroupId;
            this.GroupName = sGroupName;            
        }
        #endregion
        #region Data Members
        public MasterDataType DataType { get; set; }
        public int FieldId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string GroupId { get; set; }
        public string GroupName { get; set; }
        #endregion
    }

}
