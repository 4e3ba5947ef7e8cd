/*
 * One result component of a laboratory requisition, carried in
 * ListLaboratoryRequisitionResults.LaboratoryRequisitionResults; every property is marked
 * Required.Always.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System;
    using Newtonsoft.Json;
        

    public class LaboratoryRequisitionTestResult
    {
        [JsonProperty(Required = Required.Always)]
        public int ResultId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int ResultComponentId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int ResultComponentParentId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string ResultComponentCode { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string ResultComponentName { get; set; }
        
        /// <summary>
        /// Not nullable, so a missing date fails deserialization instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime ResultDate { get; set; }
        
        /// <summary>
        /// The value travels as a string, so numeric and textual results share one field and
        /// callers must parse it themselves.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ResultValue { get; set; }
    }
}
