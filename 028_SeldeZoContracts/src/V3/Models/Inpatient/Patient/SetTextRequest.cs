/*
 * Text is required and, under validation, must be at least one character long; a single space
 * still passes.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using API.Responses;
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class SetTextRequest
    {
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Text { get; set; }
    }
}
