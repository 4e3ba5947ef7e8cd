/*
 * One laboratory requisition with its requested tests and their results;
 * ListLaboratoryResultsResponse returns a list of these.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
        

    public class ListLaboratoryRequisitionResults
    {
        [JsonProperty(Required = Required.Always)]
        public int RequisitionId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public DateTime RequisitionDate { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionType { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionIssuerName { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionState { get; set; }
        
        /// <summary>
        /// A bare JsonProperty leaves the date optional, so it is null when missing; ExecutionDate
        /// behaves the same way.
        /// </summary>
        [JsonProperty]
        public DateTime? ExpectedExecutionDate { get; set; }
        
        [JsonProperty]
        public DateTime? ExecutionDate { get; set; }
        
        /// <summary>
        /// Must be present and non-null, while LaboratoryRequisitionResults below may be omitted
        /// and then stays null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<LaboratoryRequisitionTestDetail> LaboratoryRequisitionDetails { get; set; }
        public List<LaboratoryRequisitionTestResult> LaboratoryRequisitionResults { get; set; }
    }
}
