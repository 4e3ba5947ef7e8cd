/*
 * Single member invalid_teleconsultation, value 0; the trailing comma adds no member.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.NotifySummaryChanged
{
    public enum NotifySummaryChangedCommandErrorCode
    {
        invalid_teleconsultation,
    }
}
