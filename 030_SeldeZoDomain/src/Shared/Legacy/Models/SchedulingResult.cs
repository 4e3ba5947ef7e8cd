/*
 * Outcome of scheduling: a simultaneous-appointment flag and an optional appointment id.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SchedulingResult
    {
        public bool SimultaneousAppointment { get; set; }

        public long? AppointmentId { get; set; }
    }
}
