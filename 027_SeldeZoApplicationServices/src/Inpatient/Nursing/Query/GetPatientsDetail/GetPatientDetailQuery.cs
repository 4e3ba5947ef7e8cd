/*
 * Carries an inpatient episode id and the requesting user id as an immutable MediatR request. The
 * request is answered with a hospitalized patient's detail or a typed error code.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail
{
    public class GetPatientDetailQuery : IRequest<ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>>
    {
        public Guid InpatientId { get; }
        public long UserId { get; }

        public GetPatientDetailQuery(Guid inpatientId, long userId)
        {
            InpatientId = inpatientId;
            UserId = userId;
        }
    }
}
