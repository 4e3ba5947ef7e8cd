/*
 * Links a specialty to optional face-to-face and teleconsultation clinical procedure ids;
 * SpecialtyId is required, while both nullable ids may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
	public class TeleconsultationWaitingRoomAssociatedSpecialtyClinicalProcedures {
		[JsonProperty(Required = Required.Always)]
		public int SpecialtyId {get;set;}
		public int? FaceToFaceAppointmentClinicalProcedureId { get; set; }
        public int? TeleconsultationClinicalProcedureId { get; set; }
    }
}
