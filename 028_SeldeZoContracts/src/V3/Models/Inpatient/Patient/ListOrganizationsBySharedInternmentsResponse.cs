/*
 * Success payload wrapping ListOrganizationsBySharedInternments rows and a message. The message
 * has no default and is passed to the SuccessResponse base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListOrganizationsBySharedInternmentsResponse : SuccessResponse<List<ListOrganizationsBySharedInternments>>
    {
        public ListOrganizationsBySharedInternmentsResponse(List<ListOrganizationsBySharedInternments> model, string message)
            : base(model, message) { }
    }
}
