/*
 * Error reply for listing surgery clinical procedures, forwarding the message and zero or more
 * typed details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryClinicalProceduresErrorResponse : ErrorResponse<ListSurgeryClinicalProceduresErrorCode>
    {
        public ListSurgeryClinicalProceduresErrorResponse(string message, params ErrorDetail<ListSurgeryClinicalProceduresErrorCode>[] details) : base(message, details)
        {
        }
    }
}
