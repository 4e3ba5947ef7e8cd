/*
 * Carries a specialty id, nullable face-to-face and teleconsultation clinical procedure ids, and
 * an organization id and patient id, with no behavior of its own.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class AppointmentAssociatedSpecialtyClinicalProcedures
    {
        public int SpecialtyId { get; set; }
        public  int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
        public  int? TeleconsultationClinicalProcedureId { get; set; }
        public int OrganizationId { get; set; }
        public int PatientId { get; set; }
    }
}
