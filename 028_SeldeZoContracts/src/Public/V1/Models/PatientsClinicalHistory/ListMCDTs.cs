/*
 * Requisition entry with its exams, returned as a list by ListMCDTsResponse. Unlike the laboratory
 * requisition, its RequisitionId is a Guid.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
        

    public class ListMCDTs
    {
        [JsonProperty(Required = Required.Always)]
        public Guid RequisitionId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public DateTime RequisitionDate { get; set; }
        
        /// <summary>
        /// Optional; null when the JSON omits it.
        /// </summary>
        [JsonProperty]
        public DateTime? ExpectedRealizationDate { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionNumber { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionType { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string RequisitionState { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string RequisitionIssuer { get; set; }
        /// <summary>
        /// Has no JsonProperty attribute, so the list is optional and is null when omitted.
        /// </summary>
        public List<ListMCDTsExam> ExamsList { get; set; }
        
        [JsonProperty]
        public string RequisitionMotive { get; set; }
    }
    
    
    /// <summary>
    /// Exam line of a requisition in which every property is optional. ExamId is a non-nullable
    /// Guid, so it takes its default value when missing.
    /// </summary>
    public class ListMCDTsExam
    {
        [JsonProperty]
        public Guid ExamId { get; set; }
        
        [JsonProperty]
        public string ExamDescription { get; set; }
        
        [JsonProperty]
        public string ExamCode { get; set; }
        
        [JsonProperty]
        public DateTime? RealizationDate { get; set; }
        
        /// <summary>
        /// Nullable, unlike ExamId, so an absent value stays null.
        /// </summary>
        [JsonProperty]
        public Guid? MediaFileId { get; set; }
        
        [JsonProperty]
        public string AditionalInformation { get; set; }
    }


}
