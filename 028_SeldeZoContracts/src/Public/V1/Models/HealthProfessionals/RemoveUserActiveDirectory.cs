/*
 * Two request bodies for removing ActiveDirectory entries and profiles from a user. Each needs a
 * UserId and a non-null id list with at least one entry. Profiles also allow at most two ids, so
 * [4, 7, 9] fails validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
	public class RemoveUserActiveDirectory
	{
		[JsonProperty(Required = Required.Always)]
		public long UserId { get; set; }
		[JsonProperty(Required = Required.Always)]
		[MinLength(1)]
		public List<int> ActiveDirectoryIds { get; set; }
	}
}

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class RemoveUserProfiles
  {
    [JsonProperty(Required = Required.Always)]
    public long UserId { get; set; }
    [MaxLength(2)]
    [MinLength(1)]
    [JsonProperty(Required = Required.Always)]
    public List<int> ProfileIds { get; set; }
  }
}
