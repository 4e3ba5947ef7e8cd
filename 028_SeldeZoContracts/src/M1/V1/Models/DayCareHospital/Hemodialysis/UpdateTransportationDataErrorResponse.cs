/*
 * Error payload for updating transportation data; its code type is
 * UpdateTransportationInformationErrorCode, and the details are an optional params array.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class UpdateTransportationDataErrorResponse : ErrorResponse<UpdateTransportationInformationErrorCode>
    {
        public UpdateTransportationDataErrorResponse(string message, params ErrorDetail<UpdateTransportationInformationErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
