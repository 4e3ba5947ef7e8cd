/*
 * Immutable MediatR request for the active beds of one inpatient area. It carries the user id so
 * the handler can check organization access first.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea
{
    public class ListBedsByInpatientAreaQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListBedsByInpatientArea>, ListBedsByInpatientAreaQueryErrorCode>>
    {
        public int InpatientAreaId { get; }
        public long UserId { get; }

        public ListBedsByInpatientAreaQuery(int inpatientAreaId, long userId)
        {
            InpatientAreaId = inpatientAreaId;
            UserId = userId;
        }
    }
}
