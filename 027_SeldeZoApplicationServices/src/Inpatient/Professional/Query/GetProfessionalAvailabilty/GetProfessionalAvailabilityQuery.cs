using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty
{
    /// <summary>
    /// Asks whether a professional is available in an inpatient area.
    /// </summary>
    public class GetProfessionalAvailabilityQuery : IRequest<ServiceResponse<GetProfessionalAvailability>>
    {
        public GetProfessionalAvailabilityQuery(long personId, int inpatientAreaId)
        {
            PersonId = personId;
            InpatientAreaId = inpatientAreaId;
        }

        public long PersonId { get; }
        public int InpatientAreaId { get; }
    }
}
