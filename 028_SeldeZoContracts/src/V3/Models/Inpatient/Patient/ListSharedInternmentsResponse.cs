/*
 * Success payload wrapping ListSharedInternments entries. The message must be passed because it
 * has no default.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListSharedInternmentsResponse : SuccessResponse<List<ListSharedInternments>>
    {
        public ListSharedInternmentsResponse(List<ListSharedInternments> model, string message)
            : base(model, message) { }
    }
}
