/*
 * Account relation of a user. The main-account flag and id must appear in the JSON, while
 * SecondaryAccountsIds may be absent or null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class GetUserAccountRelation
	{
		[JsonProperty(Required = Required.Always)]
		public bool IsMainAccount { get; set; }
		[JsonProperty(Required = Required.Always)]
		public long MainAccountId { get; set; }
		public List<long> SecondaryAccountsIds { get; set; }
	}
}
