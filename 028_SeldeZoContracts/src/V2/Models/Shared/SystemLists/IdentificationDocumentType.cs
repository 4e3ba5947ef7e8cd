/*
 * Identification document type entry; only the int Id is required, and Name and Code may be
 * absent.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class IdentificationDocumentType
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }
    }
}
