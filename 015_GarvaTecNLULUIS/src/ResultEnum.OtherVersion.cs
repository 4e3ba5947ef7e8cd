/*
 * Status codes that an analysis result reports, from a generic error to specific service limits.
 */
namespace GarvaTec.NLU.LUIS
{
    public enum ResultEnum : int
    {
        Error = 0,
        Success = 1,
        InvalidSubscriptionKey = 2,
        ExceededRequestRatePerSecond = 3,
        ExceededMonthlyQuota = 4
    }
}
