/*
 * Success envelope carrying the list of organizations tied to shared internments, passed to the
 * base together with a required message.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListOrganizationsBySharedInternmentsResponse : SuccessResponse<List<ListOrganizationsBySharedInternments>>
    {
        public ListOrganizationsBySharedInternmentsResponse(List<ListOrganizationsBySharedInternments> model, string message) : base(model, message)
        {
        }
    }
}
