/*
 * Defines the MediatR request asking whether an app user may leave a given teleconsultation,
 * answered with a flag or a typed error code.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CanLeaveTeleconsultation
{
    public class CanLeaveTeleconsultationQuery : IRequest<ServiceResponseWithSuccessOrError<CanLeaveResult, CanLeaveTeleconsultationQueryErrorCode>>
    {
        public int TeleconsultationId { get; }

        public int AppUserId { get; }

        public CanLeaveTeleconsultationQuery(int teleconsultationId, int appUserId)
        {
            TeleconsultationId = teleconsultationId;
            AppUserId = appUserId;
        }
    }

    /// <summary>
    /// Set by the handler to true when leaving is allowed, including when no in-call event exists
    /// at all.
    /// </summary>
    public class CanLeaveResult {
        public bool CanLeave { get; set; }
    }
}
