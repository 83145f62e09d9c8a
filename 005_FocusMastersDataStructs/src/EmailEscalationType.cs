/*
 * Two escalation enums that both start at 0, so an unset value reads as Approved or as Users.
 */
namespace Focus.Masters.DataStructs
{
    using System;

    [Serializable]
    public enum EsclationType
    {
        Approved = 0,
        Rejected = 1,
        MoveToUser = 2,
        SendAlterToUser = 3
    }
    [Serializable]
    public enum EsclationFlagType
    {
        Users = 0,
        Roles = 1,
        OrganisationChart = 2
    }
}
