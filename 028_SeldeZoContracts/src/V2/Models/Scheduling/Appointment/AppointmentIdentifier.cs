/*
 * Holds a created appointment's id; with no Required marker, a missing Id reads as 0.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class AppointmentIdentifier
    {
        public long Id { get; set; }
    }
}
