/*
 * Outcome codes for an analysis result; only zero counts as success.
 */
namespace GarvaTec.NLU.LUIS {
    public enum ResultEnum {
        Success = 0,
        Error = 1,
        ExceededMonthlyQuota = 2,
        ExceededRequestRatePerSecond = 3,
        InvalidSubscriptionKey = 4,
    }
}
