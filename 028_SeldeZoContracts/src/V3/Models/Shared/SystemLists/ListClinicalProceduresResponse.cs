/*
 * Success envelope returning the clinical procedure list with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProceduresResponse : SuccessResponse<List<ListClinicalProcedure>>
    {
        public ListClinicalProceduresResponse(List<ListClinicalProcedure> model, string message) : base(model, message)
        {
        }
    }
}
