/*
 * Defines an inpatient area, tied by id and name to the organic unit that holds it, and the
 * success and error envelopes for listing such areas. Every area field is required by Newtonsoft,
 * so both strings must be non-null. The success envelope carries the list as given, and the error
 * envelope takes a message and zero or more typed details.
 */
using API.Responses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public class InpatientArea
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganicUnitId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string OrganicUnitName { get; set; }
    }

    public class GetInpatientAreasByOrganizationResponse : SuccessResponse<List<InpatientArea>>
    {
        public GetInpatientAreasByOrganizationResponse(List<InpatientArea> model, string message) : base(model, message)
        {
        }
    }

    public class GetInpatientAreasByOrganizationErrorResponse : ErrorResponse<GetInpatientAreasErrorCode>
    {
        public GetInpatientAreasByOrganizationErrorResponse(string message, params ErrorDetail<GetInpatientAreasErrorCode>[] details) : base(message, details)
        {
        }
    }
}
