/*
 * Success envelope that hands a list of predefined request history entries and a message to the
 * base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListPredefinedRequestHistoryResponse : SuccessResponse<List<ListPredefinedRequestHistory>>
    {
        public ListPredefinedRequestHistoryResponse(List<ListPredefinedRequestHistory> model, string message) : 
            base(model, message)
        {
        }
    }
}
