/*
 * Carries the data of a notification that unschedules a teleconsultation, with each property
 * mapped by JsonProperty to a camelCase name for Newtonsoft.Json. The public constructor sets all
 * four values, and Create builds a sample with fixed values.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
	public class NotificationUnscheduleTeleconsultation
	{
		[JsonProperty("teleconsultationId")]
		public int TeleconsultationId { get; private set; }
		[JsonProperty("patientIdentifier")]
		public string PatientIdentifier { get; private set; }
		[JsonProperty("customField")]
		public string CustomField { get; private set; }
		[JsonProperty("appointmentId")]
		public long? AppointmentId { get; private set; }

		private NotificationUnscheduleTeleconsultation()
		{
		}

		public NotificationUnscheduleTeleconsultation(int teleconsultationId, string customField, string patientIdentifier, long? appointmentId)
		{
			TeleconsultationId = teleconsultationId;
			CustomField = customField;
			PatientIdentifier = patientIdentifier;
			AppointmentId = appointmentId;
		}

		/// <summary>
		/// Returns a sample: TeleconsultationId 0, an empty patient identifier, AppointmentId null.
		/// </summary>
		public static NotificationUnscheduleTeleconsultation Create() => new NotificationUnscheduleTeleconsultation(0, null, string.Empty, null);
	}
}
