/*
 * Carries a font description (family, size, style and weight codes, four decoration flags and two
 * integer colours) as a plain value bag that both [Serializable] binary formatting and
 * DataContract serialization can carry; no value is checked, so whatever is set is kept.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FontClass
    {
        private string strFontFamily;
        private double dFontSize;
        /// <summary>
        /// Foreground and Background hold colours as plain ints; nothing here fixes how the bits
        /// map to a colour.
        /// </summary>
        private int iForeground;
        private int iBackground;
        private short fontStyle;
        private short fontWeight;
        private bool bBaseLine;
        private bool bOverLine;
        private bool bUnderLine;
        private bool bStrikeThrough;

        [DataMember]
        public string FontFamily { get => strFontFamily; set => strFontFamily = value; }
        [DataMember]
        public short FontStyle { get => fontStyle; set => fontStyle = value; }
        [DataMember]
        public short FontWeight { get => fontWeight; set => fontWeight = value; }
        [DataMember]
        public double FontSize { get => dFontSize; set => dFontSize = value; }
        [DataMember]
        public bool BaseLine { get => bBaseLine; set => bBaseLine = value; }
        [DataMember]
        public bool OverLine { get => bOverLine; set => bOverLine = value; }
        [DataMember]
        public bool UnderLine { get => bUnderLine; set => bUnderLine = value; }
        [DataMember]
        public bool StrikeThrough { get => bStrikeThrough; set => bStrikeThrough = value; }
        [DataMember]
        public int Foreground { get => iForeground; set => iForeground = value; }
        [DataMember]
        public int Background { get => iBackground; set => iBackground = value; }

        /// <summary>
        /// Gives the family and the size rounded to a whole number, e.g. Arial with 12.25 gives
        /// "Arial,12"; a null family leaves nothing before the comma.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1:0}", this.strFontFamily, this.dFontSize);
        }
    }
}
