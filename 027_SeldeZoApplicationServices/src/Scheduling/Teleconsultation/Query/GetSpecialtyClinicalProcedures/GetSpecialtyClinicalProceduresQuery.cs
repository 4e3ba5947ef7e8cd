/*
 * MediatR request for the clinical procedures configured for a waiting room's specialty within an
 * organization; both ids are get-only and set at construction.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures
{
    public class GetSpecialtyClinicalProceduresQuery : IRequest<ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>>
    {
        public GetSpecialtyClinicalProceduresQuery(int waitingRoomId, int organizationId)
        {
            WaitingRoomId = waitingRoomId;
            OrganizationId = organizationId;
        }

        public int WaitingRoomId { get; }
        public int OrganizationId { get; }
    }
}
