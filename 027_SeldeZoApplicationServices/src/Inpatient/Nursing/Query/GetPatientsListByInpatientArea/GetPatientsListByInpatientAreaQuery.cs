/*
 * Immutable MediatR request that names an inpatient area and the requesting user. A validator
 * checks that the area exists, and a handler returns the area's hospitalized patients or a typed
 * error code.
 */
using API.Services.Responses;
using FluentValidation;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Shared.Common;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea
{
    public class GetPatientsListByInpatientAreaQuery : IRequest<ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>>
    {
        public int InpatientAreaId { get; }
        public long UserId { get; }

        public GetPatientsListByInpatientAreaQuery(int inpatientAreaId, long userId)
        {
            InpatientAreaId = inpatientAreaId;
            UserId = userId;
        }
    }
}
