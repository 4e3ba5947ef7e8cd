/*
 * Flat list of organic units, with its success and error responses. Each unit may point to a
 * parent by id, so callers can rebuild a hierarchy from the list.
 */
using API.Responses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Shared.OrganizationLists
{
    public class ListOrganicUnit
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Nullable and not required, so a missing or null ParentId deserializes as null.
        /// </summary>
        public int? ParentId { get; set; }
    }

    public class ListOrganicUnitsResponse : SuccessResponse<List<ListOrganicUnit>>
    {
        public ListOrganicUnitsResponse(List<ListOrganicUnit> model, string message = null) : base(model, message)
        {
        }
    }

    public class ListOrganicUnitsErrorResponse : ErrorResponse<ListOrganicUnitErrorCode>
    {
        public ListOrganicUnitsErrorResponse(string message, params ErrorDetail<ListOrganicUnitErrorCode>[] details) : base(message, details)
        {
        }
    }

}
