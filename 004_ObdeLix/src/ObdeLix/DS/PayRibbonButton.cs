/*
 * Ribbon buttons numbered implicitly from SAVE (0) to Filter (15), while Preview, DelRevision and
 * Mail take the explicit values 286, 17 and 18.
 */
namespace ObdeLix.DS
{
    public enum PayRibbonButton
    {
        SAVE,
        DELETE,
        APPROVE,
        REJECT,
        PRINT,

        OK,
        CANCEL,
        Revision,
        PopUp,
        New,
        Clone,
        Customize,
        CopyAll,
        Export,
        SEND,
        Filter,
		Preview=286,
        DelRevision = 17,
        Mail = 18
       
    }
}
