/*
 * Join row linking an appointment Id to a clinical procedure Id, with a soft-delete flag.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models
{
    public class AppointmentClinicalProcedure
    {
        public long Id { get; set; }
        public bool IsDeleted { get; set; }
        public long AppointmentId { get; set; }
        public int ClinicalProcedureId { get; set; }
    }
}
