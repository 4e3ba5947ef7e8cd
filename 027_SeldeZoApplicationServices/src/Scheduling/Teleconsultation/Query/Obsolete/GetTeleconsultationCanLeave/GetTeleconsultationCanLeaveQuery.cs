/*
 * Carries a teleconsultation id and an optional authenticated app user id as a MediatR request
 * whose reply is a boolean wrapped in a ServiceResponse.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationCanLeave
{
    public class GetTeleconsultationCanLeaveQuery : IRequest<ServiceResponse<bool>>
    {
        public int Id { get; }
        public int? AuthenticatedAppUserId { get; }

        public GetTeleconsultationCanLeaveQuery(int id, int? authenticatedAppUserId)
        {
            Id = id;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
