/*
 * Success payload that lists the specialties an organization offers, each paired with one clinical
 * procedure's id and name. The list is the model, and the message may be left out.
 */
using System.Collections.Generic;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Organizations
{
    public class OrganizationAvailableSpecialtiesResponse : SuccessResponse<List<OrganizationAvailableSpecialty>> 
    { 
        /// <summary>
        /// The message defaults to null, so callers can pass only the list.
        /// </summary>
        public OrganizationAvailableSpecialtiesResponse(List<OrganizationAvailableSpecialty> model, string message = null) : base(model, message)
        {            
        }     
    }    

    /// <summary>
    /// All four fields are required, so JSON missing either id or either name fails to deserialize.
    /// </summary>
    public class OrganizationAvailableSpecialty
    {
        /// <summary>
        /// Specialty identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        
        /// <summary>
        /// Clinical process identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
        
        /// <summary>
        /// Clinical process name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }        
    }
}
