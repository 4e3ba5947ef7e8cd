/*
 * Kinds of scheduled appointment with explicit values 1 to 10, so reordering members keeps their
 * values.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    public enum ScheduleAppointmentType
    {
        Clinic = 1,
        Personal = 2,
        Block = 3,
        HomeActivity = 4,
        Surgery = 5,
        DiverseActivity = 6,
        OccupationalMedicineExam = 7,
        GroupBooking = 8,
        Accident = 9,
        Physiotherapy = 10
    }
}
