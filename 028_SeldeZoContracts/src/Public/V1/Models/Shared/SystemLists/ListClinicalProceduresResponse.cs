/*
 * Success response wrapping a list of ListClinicalProcedure entries and a required message
 * argument.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using System.Collections.Generic;
    using API.Responses;

    public class ListClinicalProceduresResponse : SuccessResponse<List<ListClinicalProcedure>> {
        public ListClinicalProceduresResponse(List<ListClinicalProcedure> model, string message) : base(model, message) {
        }
    }
}
