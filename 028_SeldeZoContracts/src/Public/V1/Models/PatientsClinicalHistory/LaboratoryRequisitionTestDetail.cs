/*
 * One test line of a laboratory requisition, carried in
 * ListLaboratoryRequisitionResults.LaboratoryRequisitionDetails. All four properties are marked
 * Required.Always, so a missing or null code or name fails deserialization.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using Newtonsoft.Json;
        

    public class LaboratoryRequisitionTestDetail
    {
        [JsonProperty(Required = Required.Always)]
        public int RequisitionDetailId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int LaboratoryTestId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string LaboratoryTestCode { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string LaboratoryTestName { get; set; }
    }
}
