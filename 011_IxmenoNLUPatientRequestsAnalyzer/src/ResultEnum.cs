/*
 * Status codes for an analysis; only Success marks a usable result.
 */
namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    public enum ResultEnum
    {
        Success,
        Error,
        ExceededMonthlyQuota,
        ExceededRequestRatePerSecond,
        InvalidSubscriptionKey
    }
}
