/*
 * Payload holding the numeric id of an app user returned by a lookup.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class GetAppUserIdentifier
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
