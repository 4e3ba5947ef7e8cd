using API.Responses;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    #region Responses

    #region create-for-now

    /// <summary>
    /// Create teleconsultation for now success response
    /// </summary>
    public class CreateTeleconsultationForNowResponse : SuccessResponse<Teleconsultation>
    {
        /// <summary>
        /// Create teleconsultation for now success response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public CreateTeleconsultationForNowResponse(Teleconsultation model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error response for an immediate booking. It can carry several details, each with its own
    /// code.
    /// </summary>
    public class CreateTeleconsultationForNowErrorResponse : ErrorResponse<CreateTeleconsultationForNowErrorCode>
    {
        /// <param name="message"></param>
        /// <param name="details"></param>
        public CreateTeleconsultationForNowErrorResponse(string message, params ErrorDetail<CreateTeleconsultationForNowErrorCode>[] details) : base(message, details)
        {
        }
    }

    #endregion


    #region create-scheduled

    /// <summary>
    /// Teleconsultation create scheduled success response
    /// </summary>
    public class CreateScheduledTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        /// <summary>
        /// Teleconsultation create scheduled success response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public CreateScheduledTeleconsultationResponse(Teleconsultation model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error response for a scheduled booking. It has the same shape as the immediate-booking
    /// error, but uses its own code enum.
    /// </summary>
    public class CreateScheduledTeleconsultationErrorResponse : ErrorResponse<CreateScheduledTeleconsultationErrorCode>
    {
        /// <param name="message"></param>
        /// <param name="details"></param>
        public CreateScheduledTeleconsultationErrorResponse(string message, params ErrorDetail<CreateScheduledTeleconsultationErrorCode>[] details) : base(message, details)
        {
        }
    }

    #endregion

    #region reschedule

    /// <summary>
    /// Teleconsultation reschedule success response
    /// </summary>
    public class RescheduleTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        /// <summary>
        /// Teleconsultation reschedule success response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public RescheduleTeleconsultationResponse(Teleconsultation model, string message) : base(model, message)
        {
        }
    }

    #endregion

    /// <summary>
    /// Get doctor image response
    /// </summary>
    public class GetDoctorPhotoResponse : SuccessResponse<string>
    {
        /// <summary>
        /// Get doctor image response constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public GetDoctorPhotoResponse(string model, string message) : base(model, message)
        {
        }
    }
    
    #endregion
}
