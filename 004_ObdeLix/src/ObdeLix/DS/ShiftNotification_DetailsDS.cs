/*
 * Holds one notification row for a shift: a time value as a long and a mail template id. It has a
 * bool bIsDeleted, unlike the int IsDeleted flags in the rules classes. The five-argument
 * constructor copies each argument, and iVersion stays 0 until assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class ShiftNotification_DetailsDS : EntityBase
    {
        public ShiftNotification_DetailsDS()
        {
              }
      

        public ShiftNotification_DetailsDS
            (
                int iBodyId,
                int iShiftId,
                long dTime,
                int iMailTemplate,
                bool bIsDeleted
)
        {
            this.iBodyId = iBodyId;
            this.iShiftId = iShiftId;
            this.dTime = dTime;
            this.iMailTemplate = iMailTemplate;
            this.bIsDeleted = bIsDeleted;
        }

        public int iBodyId { get; set; }
        public int iShiftId { get; set; }
        public long dTime { get; set; }
        public int iMailTemplate { get; set; }
        public bool bIsDeleted { get; set; }
        public int iVersion { get; set; }
    }
}
