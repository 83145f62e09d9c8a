using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{

    /// <summary>
    /// This enum must contain all the control types
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MasterControlType
    {
        /// <summary>
        /// There are gaps at 11, 15 and 16. Keep them unused, because the numbers identify control
        /// types.
        /// </summary>
        TextBox=0,
        SpinControl=1,
        ComboBox=2,
        RadioButton=3,
        OptionControl=4,
        DatePicker=5,
        /// <summary>
        /// Time Picker
        /// </summary>
        TimePicker =6,

        DocumentControl = 7,
        PictureBox = 8,
        CheckBox = 9,
        SliderControl=10,
        Phone = 12,
        Email = 13,
        WebSite = 14,
        PrinterControl=17
    }
}
