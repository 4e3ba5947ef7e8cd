/*
 * Recursive step tree in which each node's required RequestSteps holds its children, so a leaf
 * must send an empty array, never null.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ListPredefinedRequestSteps
    {
        [JsonProperty(Required = Required.Always)]
        public string Text { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<ListPredefinedRequestSteps> RequestSteps { get; set; }
    }
}
