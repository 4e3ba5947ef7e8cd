/*
 * Defines one bed of an inpatient area, with an id, an integer code and a name, and the success
 * and error envelopes used when listing the beds of an area.
 */
using API.Responses;
using SeldeZo.Contracts.Obsolete.V2.Models.Inpatient.Nursing;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientArea
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Code is typed int, unlike the string codes of other models here.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }

    public class ListBedsByInpatientAreaResponse : SuccessResponse<List<ListBedsByInpatientArea>>
    {
        public ListBedsByInpatientAreaResponse(List<ListBedsByInpatientArea> model, string message) : base(model, message)
        {
        }
    }

    public class ListBedsByInpatientAreaErrorResponse : ErrorResponse<ListBedsByInpatientAreaErrorCode>
    {
        public ListBedsByInpatientAreaErrorResponse(string message, params ErrorDetail<ListBedsByInpatientAreaErrorCode>[] details) : base(message, details)
        {
        }
    }
}
