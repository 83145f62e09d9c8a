/*
 * Serializable data for a graph: VWAuthorizationNodes carry an id, an X/Y position and two
 * captions, and VWAuthorizationLinks join two nodes by their ids.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWAuthorizationNodes
    {
        [DataMember]
        public int NodeId { get; set; }
        [DataMember]
        public int PosX { get; set; }
        [DataMember]
        public int PosY { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Caption2 { get; set; }

        #region Constructors
        public VWAuthorizationNodes()
        {

        }
        #endregion
    }

    [Serializable]
    [DataContract]
    public class VWAuthorizationLinks
    {
        /// <summary>
        /// A link holds node ids, not node objects, so nothing here checks that either id matches a
        /// node; a link whose two ids are equal is also accepted.
        /// </summary>
        [DataMember]
        public int FromNodeId { get; set; }
        [DataMember]
        public int ToNodeId { get; set; }
        #region Constructors
        // Normal constructor
        public VWAuthorizationLinks()
        {

        }
        #endregion
        
    }
}
