/*
 * Email kinds, with FREE and PAY variants for schedule (0, 1) and finish (2, 3).
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum EmailType
    {
        API_SCHEDULE_FREE,
        API_SCHEDULE_PAY,
        API_FINISH_FREE,
        API_FINISH_PAY,
    }
}
