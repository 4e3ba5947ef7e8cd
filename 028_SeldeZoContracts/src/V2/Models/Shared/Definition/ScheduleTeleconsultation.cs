/*
 * Four success responses for teleconsultation scheduling settings. Each wraps a single int as its
 * model together with a message. They share one shape and differ only in type name, which keeps
 * each setting's result a distinct type.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Shared.Definition
{
    /// <summary>
    /// The message parameter has no default here, so callers must pass one, even if it is null.
    /// </summary>
    public class ScheduleTeleconsultationTimeToWaitingRoomResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationTimeToWaitingRoomResponse(int model, string message) : base(model, message)
        {
        }
    }
    public class ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }

    public class ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }
    public class ScheduleTeleconsultationLimitTimeCanCheckInResponse : SuccessResponse<int>
    {
        public ScheduleTeleconsultationLimitTimeCanCheckInResponse(int model, string message) : base(model, message)
        {
        }
    }
}
