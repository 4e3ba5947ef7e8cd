/*
 * Response contracts for reading a health professional: two error responses keyed by their own
 * error code enums, and a success response whose model is GetHealthProfessional. Each constructor
 * forwards its arguments to its generic base.
 */
using API.Responses;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class GetPersonPhotoErrorResponse : ErrorResponse<GetPersonPhotoErrorCode>
    {
        public GetPersonPhotoErrorResponse(string message, params ErrorDetail<GetPersonPhotoErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class GetHealthProfessionalErrorResponse : ErrorResponse<GetHealthProfessionalErrorCode>
    {
        public GetHealthProfessionalErrorResponse(string message, params ErrorDetail<GetHealthProfessionalErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class GetHealthProfessionalResponse : SuccessResponse<GetHealthProfessional>
    {
        /// <summary>
        /// The model and the message are passed to SuccessResponse in that order.
        /// </summary>
        public GetHealthProfessionalResponse(GetHealthProfessional model, string message) : base(model, message)
        {
        }
    }
}
