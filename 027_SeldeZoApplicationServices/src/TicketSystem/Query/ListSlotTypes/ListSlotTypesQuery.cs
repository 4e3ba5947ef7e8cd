/*
 * Carries the user and organization ids for a MediatR request whose handler answers with a list of
 * SlotType or an error code.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListSlotTypes
{
    public class ListSlotTypesQuery : IRequest<ServiceResponseWithSuccessOrError<List<SlotType>, ListSlotTypesQueryErrorCode>>
    {
        public int OrganizationId { get; }

        public long UserId { get; }

        public ListSlotTypesQuery(long userId, int organizationId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }
    }

}
