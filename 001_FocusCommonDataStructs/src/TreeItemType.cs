/*
 * A serializable byte enum of tree item kinds: Node is 0, Group is 1 and Function is 2.
 */
using System;

namespace Focus.Common.DataStructs
{
    [Serializable]
    public enum TreeItemType : byte
    {
        Node,
        Group,
        Function,
    }
}
