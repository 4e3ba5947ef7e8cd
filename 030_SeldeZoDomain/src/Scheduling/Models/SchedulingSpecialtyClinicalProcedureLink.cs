/*
 * For each specialty, gives the clinical procedure Id for teleconsultations and for face-to-face
 * appointments; either may be null.
 */
namespace SeldeZo.Domain.Scheduling.Models
{
    public class SchedulingSpecialtyClinicalProcedureLink
    {
        public int SpecialtyId { get; set; }
        public Specialty Specialty { get; set; }
        public bool IsDeleted { get; set; }
        public int? TeleconsultationClinicalProcedureId { get; set; }
         public int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
   }
}
