/*
 * Error envelope for clinical procedure listing that takes a message and any number of coded
 * details, including none.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListClinicalProceduresErrorResponse : ErrorResponse<ListClinicalProceduresErrorCode>
    {
        public ListClinicalProceduresErrorResponse(
            string message,
            params ErrorDetail<ListClinicalProceduresErrorCode>[] details) : base(message, details)
        {
        }
    }
}
