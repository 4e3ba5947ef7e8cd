/*
 * Success payload carrying the numeric id assigned to a newly created app user.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class CreatedAppUserIdentifier
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
