/*
 * Success envelope returning the list of clinical procedure classifications together with a
 * message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProcedureClassificationsResponse : SuccessResponse<List<ListClinicalProcedureClassification>>
    {
        public ListClinicalProcedureClassificationsResponse(List<ListClinicalProcedureClassification> model, string message) : base(model, message)
        {
        }
    }
}
