/*
 * Identifies a created person by a required PersonId and an optional, nullable UserId.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class HealthProfessionalIdentifier
	{
		public long? UserId { get; set; }
		[JsonProperty(Required = Required.Always)]
		public int PersonId { get; set; }
	}
}
