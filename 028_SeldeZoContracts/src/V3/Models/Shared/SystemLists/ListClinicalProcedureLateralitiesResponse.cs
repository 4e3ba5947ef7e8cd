/*
 * Success envelope returning the list of clinical procedure lateralities together with a message
 * for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProcedureLateralitiesResponse : SuccessResponse<List<ListClinicalProcedureLaterality>>
    {
        public ListClinicalProcedureLateralitiesResponse(List<ListClinicalProcedureLaterality> model, string message) : base(model, message)
        {
        }
    }
}
