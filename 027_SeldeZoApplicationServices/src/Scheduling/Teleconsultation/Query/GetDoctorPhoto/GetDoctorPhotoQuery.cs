/*
 * MediatR request naming the teleconsultation whose doctor photo is wanted; its handler answers
 * with a ServiceResponse holding a string path.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetDoctorPhoto
{
    public class GetDoctorPhotoQuery : IRequest<ServiceResponse<string>>
    {
        public int TeleconsultationId { get; }

        public GetDoctorPhotoQuery(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }
    }
}
