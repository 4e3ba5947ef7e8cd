/*
 * Success envelope that hands the list of shared internments and a message to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListSharedInternmentsResponse : SuccessResponse<List<ListSharedInternments>>
    {
        public ListSharedInternmentsResponse(List<ListSharedInternments> model, string message) : base(model, message)
        {
        }
    }
}
