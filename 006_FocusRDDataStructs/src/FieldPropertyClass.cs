/*
 * Describes one editable property: its name, binding name, group, column type, value, optional
 * display value and optional list of choices, plus read-only and visible flags. The first full
 * constructor takes a display value and leaves DataSource null, IsReadOnly false and IsVisible
 * false; the second takes the flags and a data source and leaves DisplayValue null.
 */
#region Using Directives

using System;

using System.Xml.Serialization;

using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;
#endregion

namespace Focus.RD.DataStructs
{
    public class FieldPropertyClass
    {
        /// <summary>
        /// Leaves every property at its default: null references and both flags false.
        /// </summary>
        public FieldPropertyClass() { }
        /// <summary>
        /// IsVisible starts false here, so a property built this way stays hidden until a caller
        /// sets it.
        /// </summary>
        public FieldPropertyClass(String strPropertyName, String strBindingName, string strGroupName, ColumnType oColumnType, Object oValue, Object oDisplayValue)
        {
            BindingName = strBindingName;
            ColumnType = oColumnType;
            DataSource = null;
            DisplayValue = oDisplayValue;
            GroupName = strGroupName;
            IsReadOnly = false;
            IsVisible = false;
            PropertyName = strPropertyName;
            Value = oValue;
        }

        /// <summary>
        /// Value and DataSource are independent; nothing checks that Value is one of the DataSource
        /// entries.
        /// </summary>
        public FieldPropertyClass(String strPropertyName, String strBindingName, string strGroupName, Boolean ReadOnly, Boolean Visible, ColumnType oColumnType, Object oValue, Object[] oDataSource)
        {
            BindingName = strBindingName;
            ColumnType = oColumnType;
            DataSource = oDataSource;
            DisplayValue = null;
            GroupName = strGroupName;
            IsReadOnly = ReadOnly;
            IsVisible = Visible;
            PropertyName = strPropertyName;
            Value = oValue;
        }

        public String BindingName
        {
            get;
            set;
        }
        
        public ColumnType ColumnType
        {
            get;
            set;
        }

        /// <summary>
        /// Possible values offered for the property; null when the first full constructor was used.
        /// </summary>
        public Object[] DataSource
        {
            get;
            set;
        }

        public Object DisplayValue
        {
            get;
            set;
        }

        public String GroupName
        {
            get;
            set;
        }

        public Boolean IsReadOnly
        {
            get;
            set;
        }

        public Boolean IsVisible
        {
            get;
            set;
        }

        public String PropertyName
        {
            get;
            set;
        }

        public Object Value
        {
            get;
            set;
        }
    }
}
