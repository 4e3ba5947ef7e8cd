using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Clinical procedures configured for the specialty of an appointment; either procedure id is
    /// null when the specialty has none for that kind of visit.
    /// </summary>
    public class AppointmentAssociatedSpecialtyClinicalProcedures
    {
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        public int? FaceToFaceAppointmentClinicalProcedureId { get; set; }

        public int? TeleconsultationClinicalProcedureId { get; set; }
    }
}
