/*
 * Error response for the clinical procedure list, typed to ListClinicalProceduresErrorCode,
 * forwarding details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using API.Responses;

    public class ListClinicalProceduresErrorResponse : ErrorResponse<ListClinicalProceduresErrorCode> {
        public ListClinicalProceduresErrorResponse(string message, params ErrorDetail<ListClinicalProceduresErrorCode>[] details) : base(message, details) {
        }
    }
}
