using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SetProfessionalAvailability
{
    /// <summary>
    /// Sets the availability in an inpatient area. The callers give the area and the flag only.
    /// </summary>
    public class SetProfessionalAvailabilityCommand : IRequest<ServiceResponse>
    {
        public SetProfessionalAvailabilityCommand(int inpatientAreaId, bool isAvailable)
        {
            InpatientAreaId = inpatientAreaId;
            IsAvailable = isAvailable;
        }

        public int InpatientAreaId { get; }
        public bool IsAvailable { get; }
    }
}
