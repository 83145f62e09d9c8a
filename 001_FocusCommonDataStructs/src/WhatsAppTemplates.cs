/*
 * Four int-backed members, numbered 0 to 3 in declaration order.
 */
namespace Focus.Common.DataStructs
{
    public enum WhatsAppTemplates
    {
        Receipt,
        POSSales,
        Sales,
        OTP
    }
}
