using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Represents the Application Menu Data holder
    /// </summary>
    [Serializable]
    public class AppMenuData
    {
        /// <summary>
        /// Id of the Menu
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        ///  Type of Menu
        /// </summary>
        public AppType Type { get; set; }

        /// <summary>
        /// Is this a Leaf
        /// </summary>
        public bool Leaf { get; set; }

        /// <summary>
        /// Sequence
        /// </summary>
        public short Sequence { get; set; }

        /// <summary>
        /// Module Type
        /// </summary>
        public Module ModuleType { get; set; }

        /// <summary>
        /// Language ID
        /// </summary>
        public int LanguageId { get; set; }

        /// <summary>
        /// Text for the Menu/Item Text
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// Payload data for the Menu
        /// </summary>
        public byte[] Parameters { get; set; }

        /// <summary>
        /// Hierarchical Array of Actions
        /// </summary>
        public int[] ActionId { get; set; }

        /// <summary>
        /// Id of the Menu Group     
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// Name of the Group
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Id of the Parent Node
        /// </summary>
        public int ParentId { get; set; }
    }
}
