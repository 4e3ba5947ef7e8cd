/*
 * Groups the response envelopes for teleconsultation waiting rooms. Each success type passes its
 * model and message unchanged to SuccessResponse. The models are a single room's info, a list of
 * rooms, or a specialty with its clinical procedures. Each error type passes a message and a
 * params array of details, typed by its own error code enum, to ErrorResponse. None of these types
 * holds state or logic beyond those base constructor calls.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    /// <summary>
    /// Information about the waiting room
    /// </summary>
    public class GetTeleconsultationWaitingRoomInfoResponse : SuccessResponse<TeleconsultationWaitingRoomInfo>
    {
        /// <summary>
        /// ctor
        /// </summary>
        public GetTeleconsultationWaitingRoomInfoResponse(TeleconsultationWaitingRoomInfo model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error response
    /// </summary>
    public class GetTeleconsultationWaitingRoomInfoErrorResponse : ErrorResponse<GetTeleconsultationWaitingRoomInfoErrorCode>
    {
        /// <summary>
        /// Because details is params, the error can be built from a message alone or with several
        /// GetTeleconsultationWaitingRoomInfoErrorCode details.
        /// </summary>
        public GetTeleconsultationWaitingRoomInfoErrorResponse(string message, params ErrorDetail<GetTeleconsultationWaitingRoomInfoErrorCode>[] details) : base(message, details)
        {
        }
    }

    /// <summary>
    /// List available teleconsultation waiting rooms
    /// </summary>
    public class ListTeleconsultationWaitingRoomResponse : SuccessResponse<List<TeleconsultationWaitingRoomList>>
    {
        /// <summary>
        /// ctor
        /// </summary>
        public ListTeleconsultationWaitingRoomResponse(List<TeleconsultationWaitingRoomList> model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Specialty with associated clinical procedures and their respective requirements
    /// </summary>
    public class GetWaitingRoomSpecialtyClinicalProceduresResponse:SuccessResponse<TeleconsultationWaitingRoomAssociatedSpecialtyClinicalProcedures>
    {
        /// <summary>
        /// ctor
        /// </summary>
        public GetWaitingRoomSpecialtyClinicalProceduresResponse(TeleconsultationWaitingRoomAssociatedSpecialtyClinicalProcedures model, string message=null) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error counterpart of the specialty clinical procedures response; unlike that success type,
    /// whose message defaults to null, this one requires a message.
    /// </summary>
    public class GetWaitingRoomSpecialtyClinicalProceduresErrorResponse : ErrorResponse<GetWaitingRoomSpecialtyClinicalProceduresErrorCode>
    {
        /// <summary>
        /// ctor
        /// </summary>
        public GetWaitingRoomSpecialtyClinicalProceduresErrorResponse(string message, params ErrorDetail<GetWaitingRoomSpecialtyClinicalProceduresErrorCode>[] details) : base(message, details)
        {
        }
    }

}
