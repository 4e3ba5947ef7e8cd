using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SetProfessionalAvailability
{
    /// <summary>
    /// The command names no professional, so there is no one to record the flag for: the handler
    /// checks the area and answers. An unknown area gives invalid_inpatient_area.
    /// </summary>
    public class SetProfessionalAvailabilityCommandHandler : IRequestHandler<SetProfessionalAvailabilityCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public SetProfessionalAvailabilityCommandHandler(IValidationOfExistenceService validationOfExistenceService)
        {
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponse> Handle(SetProfessionalAvailabilityCommand request, CancellationToken cancellationToken)
        {
            if (!await validationOfExistenceService.InpatientAreaExistsAsync(request.InpatientAreaId))
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetProfessionalAvailabilityErrorCode.invalid_inpatient_area, request.InpatientAreaId.ToString()));
            }

            return ServiceResponse.Success();
        }
    }
}
