/*
 * Describes one column of a customised grid: field id and name, caption, position, alignment,
 * width and flags for hidden, default, internal standard and selected fields. Every public
 * property is a [DataMember] backed by a private field of the same meaning.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Both attributes apply: DataContractSerializer writes the [DataMember] properties under their
    /// property names, while formatters that honour [Serializable] write the private fields, so
    /// renaming either a property or a field changes a different serialized form.
    /// </summary>
    [DataContract, Serializable]
    public class GridCustomizationDetails
    {
        int iFieldId;
        /// <summary>
        /// Position is a byte, so column positions can only run from 0 to 255.
        /// </summary>
        byte iPosition;
        string strFieldName;
        string strFieldCaption;
        /// <summary>
        /// Alignment is a raw byte with no enum attached, so its values are whatever the grid code
        /// reads from it.
        /// </summary>
        byte iAlignment;
        bool bIsHidden;
        bool bIsDefault;
        bool bIsInternalStdField;
        bool bIsSelectedField;
        /// <summary>
        /// Width is a plain int; the setter accepts any value, including zero or negative ones.
        /// </summary>
        int iWidth;

        [DataMember]
        public int FieldId
        {
            get
            {
                return iFieldId;
            }
            set
            {
                iFieldId = value;
            }
        }

        /// <summary>
        /// The setter stores the value as given, so duplicate positions across columns are not
        /// rejected.
        /// </summary>
        [DataMember]
        public byte Position
        {
            get
            {
                return iPosition;
            }
            set
            {
                iPosition = value;
            }
        }

        [DataMember]
        public string FieldName
        {
            get
            {
                return strFieldName;
            }
            set
            {
                strFieldName = value;
            }
        }

        [DataMember]
        public string FieldCaption
        {
            get
            {
                return strFieldCaption;
            }
            set
            {
                strFieldCaption = value;
            }
        }

        [DataMember]
        public byte Alignment
        {
            get
            {
                return iAlignment;
            }
            set
            {
                iAlignment = value;
            }
        }

        [DataMember]
        public bool IsHidden
        {
            get
            {
                return bIsHidden;
            }
            set
            {
                bIsHidden = value;
            }
        }

        [DataMember]
        public bool IsDefault
        {
            get
            {
                return bIsDefault;
            }
            set
            {
                bIsDefault = value;
            }
        }

        [DataMember]
        public bool IsInternalStdField
        {
            get
            {
                return bIsInternalStdField;
            }
            set
            {
                bIsInternalStdField = value;
            }
        }

        [DataMember]
        public int Width
        {
            get
            {
                return iWidth;
            }
            set
            {
                iWidth = value;
            }
        }

        [DataMember]
        public bool IsSelectedField
        {
            get
            {
                return bIsSelectedField;
            }
            set
            {
                bIsSelectedField = value;
            }
        }
    }
}
