/*
 * ActiveDirectory configuration of a user. Id and ActiveDirectoryId must be present in the JSON.
 * SID, LDAP and Username are optional, limited to 60, 500 and 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class GetUserActiveDirectoryConfiguration
  {
    [JsonProperty(Required = Required.Always)]
    public int Id { get; set; }
    [StringLength(60)]
    public string SID { get; set; }
    [StringLength(500)]
    public string LDAP { get; set; }
    [StringLength(100)]
    public string Username { get; set; }
    [JsonProperty(Required = Required.Always)]
    public int ActiveDirectoryId { get; set; }
  }
}
