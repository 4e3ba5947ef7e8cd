/*
 * Links a specialty id to its face-to-face and teleconsultation clinical procedure ids, either of
 * which may be null.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class SpecialtyClinicalProcedures
    {
        public int SpecialtyId { get; set; }
        public  int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
        public  int? TeleconsultationClinicalProcedureId { get; set; }   
    }
}
