/*
 * Lists master record statuses 0–5, each with a Description that reflection can read. Unlike most
 * enums here, it has neither [Serializable] nor [DataContract].
 */
namespace Focus.Masters.DataStructs
{
    public enum MasterStatus
    {
        [System.ComponentModel.Description("Required for all the master")]
        Active = 0,

        [System.ComponentModel.Description("Required for all the master")]
        Inactive = 1,

        [System.ComponentModel.Description("Required only for customer / vendor master. If selected application should allow to raise order. but goods cannot be shipped")]
        PreDelinquent = 2,

        /// <summary>
        /// This Description embeds a CR-LF and a run of spaces, so any display of it shows the line
        /// break and the indentation as part of the text.
        /// </summary>
        [System.ComponentModel.Description("Required only for customer / vendor master. This can be selected only if the status is Pre delinquent .\r\n                       if this status is selected application should not allow to raise order also")]
        Delinquent = 3,

        /// <summary>
        /// This Description and the next both begin with a space.
        /// </summary>
        [System.ComponentModel.Description(" Required for only Account master")]
        Disable = 4,

        [System.ComponentModel.Description(" On deleting change the master status to 5 so dat it ill b mark as Deleted ")]
        MarkDeleted = 5

    }
}
