/*
 * Units for a scheduler interval, from SECONDS = 0 to DAYS = 3.
 */
namespace SeldeZo.Domain.Extensibility.SystemScheduler.Models
{
    public enum SchedulerIntervalType
    {
        SECONDS = 0,
        MINUTES = 1,
        HOURS = 2,
        DAYS = 3
    }
}
