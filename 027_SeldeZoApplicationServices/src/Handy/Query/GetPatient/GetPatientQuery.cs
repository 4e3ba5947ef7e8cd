/*
 * Defines the request for one patient's details, selected by patient id.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Handy.Query.GetPatient
{
    public class GetPatientQuery : IRequest<ServiceResponseWithSuccessOrError<Patient, GetPatientQueryErrorCode>>
    {
        public GetPatientQuery(int patientId)
        {
            PatientId = patientId;
        }

        public int PatientId { get; set; }
    }
}
