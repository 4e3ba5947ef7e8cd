/*
 * Success response wrapping a list of clinical procedure classifications and a message, which
 * callers must pass.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using System.Collections.Generic;
    using API.Responses;

    public class ListClinicalProcedureClassificationsResponse : SuccessResponse<List<ListClinicalProcedureClassification>> {
        public ListClinicalProcedureClassificationsResponse(List<ListClinicalProcedureClassification> model, string message) : base(model, message) {
        }
    }
}
