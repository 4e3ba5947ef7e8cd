/*
 * Success reply carrying a list of organization entries together with a required message, both
 * forwarded to the base.
 */
using API.Responses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class ListOrganizationInformationResponse : SuccessResponse<List<ListOrganizationInformation>> {
        public ListOrganizationInformationResponse(List<ListOrganizationInformation> model, string message) : base(model, message) {

        }
    }

}
