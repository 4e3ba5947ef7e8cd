/*
 * Request body naming the patient to register as an app user and the kind of identifier supplied.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class CreateAppUser
    {
        [Required] [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
        [Required] [JsonProperty(Required = Required.Always)]
        public CreateAppUserIdentifierType IdentifierType { get; set; }
    }
}
