/*
 * Email kinds for scheduling and for finishing, each split into a free and a paid variant.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum EmailType
{
    API_SCHEDULE_FREE,
    API_SCHEDULE_PAY,
    API_FINISH_FREE,
    API_FINISH_PAY
}
