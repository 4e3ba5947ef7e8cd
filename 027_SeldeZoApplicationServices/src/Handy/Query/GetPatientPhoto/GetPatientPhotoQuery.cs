/*
 * Defines the request for one patient's photo bytes, selected by patient id.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Handy.Query.GetPatientPhoto
{
    public class GetPatientPhotoQuery : IRequest<ServiceResponseWithSuccessOrError<byte[], GetPatientPhotoQueryErrorCode>>
    {
        public GetPatientPhotoQuery(int patientId)
        {
            PatientId = patientId;
        }

        public int PatientId { get; set; }
    }
}
