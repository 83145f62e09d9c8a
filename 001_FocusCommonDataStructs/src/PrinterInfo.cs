/*
 * Describes a printed page: its width and height, its margins, and two further settings of types
 * Unit and View, all serialized by DataContract. Margin clamps negative edges to zero when they
 * are set through its properties, but its constructors store their arguments unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class PrinterInfo
    {
        private double pageWidth, pageHeight;
        private Margin PageMargin;
        private Unit PageUnit;
        private View PageView;
        [DataMember]
        public double PageWidth { get => pageWidth; set => pageWidth = value; }
        [DataMember]
        public double PageHeight { get => pageHeight; set => pageHeight = value; }
        [DataMember]
        public Margin Margin { get => PageMargin; set => PageMargin = value; }
        [DataMember]
        public Unit Unit { get => PageUnit; set => PageUnit = value; }
        [DataMember]
        public View View { get => PageView; set => PageView = value; }
    }

    [Serializable]
    [DataContract]
    public class Margin
    {
        private double dX1, dX2, dY1, dY2;
        [DataMember]
        public double Left
        {
            get => dX1;
            // Any negative value becomes 0, e.g. Left = -5 stores 0; the other three setters
            // follow the same rule.
            set => dX1 = value < 0 ? 0 : value;
        }
        [DataMember]
        public double Right
        {
            get => dX2;
            set => dX2 = value < 0 ? 0 : value;
        }
        [DataMember]
        public double Top
        {
            get => dY1;
            set => dY1 = value < 0 ? 0 : value;
        }
        [DataMember]
        public double Bottom
        {
            get => dY2;
            set => dY2 = value < 0 ? 0 : value;
        }
        public Margin()
        {
        }
        public Margin(double x)
        {
            dX1 = dX2 = dY1 = dY2 = x;
        }
        /// <summary>
        /// x sets Left and Right and y sets Top and Bottom, with no clamping.
        /// </summary>
        public Margin(double x, double y)
        {
            dX1 = dX2 = x;
            dY1 = dY2 = y;
        }
        /// <summary>
        /// Arguments come in left, top, right, bottom order, which is not the order of the field
        /// declarations.
        /// </summary>
        public Margin(double x1, double y1, double x2, double y2)
        {
            dX1 = x1;
            dX2 = x2;
            dY1 = y1;
            dY2 = y2;
        }
    }
}
