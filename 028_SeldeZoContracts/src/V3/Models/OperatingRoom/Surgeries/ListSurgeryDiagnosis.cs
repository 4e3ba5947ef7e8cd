/*
 * One diagnosis of a surgery as returned in a list; every field is required, so Code and Name must
 * be non-null strings, and three separate int ids come back: Id, PatientHealthProblemId and
 * HealthProblemId.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryDiagnosis
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthProblemId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HealthProblemId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public bool IsMainHealthProblem { get; set; }
    }
}
