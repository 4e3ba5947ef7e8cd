/*
 * Immutable MediatR request for the occupied beds of one inpatient area. It carries the user id
 * that the handler uses for its organization access check.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds
{
    public class ListOccupiedBedsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListOccupiedBeds>, ListOccupiedBedsQueryErrorCode>>
    {
        public int InpatientAreaId { get; }
        public long UserId { get;  }

        public ListOccupiedBedsQuery(int inpatientAreaId, long userId)
        {
            InpatientAreaId = inpatientAreaId;
            UserId = userId;
        }
    }
}
