/*
 * Identification document type entry where only the integer id is required, so the name and code
 * may be null.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class IdentificationDocumentType
    {
        [Required] [JsonProperty(Required = Required.Always)]  public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
