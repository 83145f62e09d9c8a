/*
 * Groups a grid's column settings with the screen and grid they belong to: customization id,
 * screen id and name, grid id, and an array of GridCustomizationDetails, one entry per column. The
 * [DataMember] properties form the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [DataContract, Serializable]
    public class GridCustomizationHeader
    {
        int iCustomizationId;
        int iScreenId;
        string strScreenName;
        int iGridId;
        /// <summary>
        /// Left null until assigned, so readers must check it before iterating.
        /// </summary>
        GridCustomizationDetails[] arrGridCustomizationDetails;

        [DataMember]
        public int CustomizationId
        {
            get
            {
                return iCustomizationId;
            }
            set
            {
                iCustomizationId = value;
            }
        }

        [DataMember]
        public int ScreenId
        {
            get
            {
                return iScreenId;
            }
            set
            {
                iScreenId = value;
            }
        }

        [DataMember]
        public string ScreenName
        {
            get
            {
                return strScreenName;
            }
            set
            {
                strScreenName = value;
            }
        }

        [DataMember]
        public int GridId
        {
            get
            {
                return iGridId;
            }
            set
            {
                iGridId = value;
            }
        }

        [DataMember]
        public GridCustomizationDetails[] CustomizationDetails
        {
            get
            {
                return arrGridCustomizationDetails;
            }
            // The setter keeps the caller's array reference, so later edits to that array show
            // through here.
            set
            {
                arrGridCustomizationDetails = value;
            }
        }
    }
}
