/*
 * Holds the message_id, registration_id and error JSON fields of one FCM message result. Json.NET
 * skips null values when reading and writing, so absent fields stay null.
 */
namespace SeldeZo.Infrastructure.Notifications.Models.Fcm
{
	public class FcmMessageResult
	{
		[Newtonsoft.Json.JsonProperty("message_id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MessageId { get; set; }

		[Newtonsoft.Json.JsonProperty("registration_id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CanonicalRegistrationId { get; set; }

		[Newtonsoft.Json.JsonProperty("error", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Error { get; set; }
	}
}
