/*
 * Reply of the clinical procedures query; either procedure id may be null.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures
{
    public class SpecialtyClinicalProcedures
    {
        public int SpecialtyId { get; set; }
        public int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
        public int? TeleconsultationClinicalProcedureId { get; set; }
    }
}
