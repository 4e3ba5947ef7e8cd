/*
 * Cancels a teleconsultation patient triage. It loads the triage by the request's
 * TeleconsultationTriageId, calls Cancel on the entity, then commits the unit of work. A missing
 * triage returns an error message and nothing is committed.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationTriage
{
    public class CancelTeleconsultationTriageCommandHandler : IRequestHandler<CancelTeleconsultationTriageCommand, ServiceResponse>
    {
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly IUnitOfWork unitOfWork;

        public CancelTeleconsultationTriageCommandHandler(
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            IUnitOfWork unitOfWork)
        {
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(CancelTeleconsultationTriageCommand request, CancellationToken cancellationToken)
        {
            var teleconsultationPatientTriage = await this.teleconsultationPatientTriageRepository.GetByIdAsync(request.TeleconsultationTriageId);
            if (teleconsultationPatientTriage == null)
            {
                // For id 9 the message reads "Teleconsultation triage 9 not found", and the commit
                // below is never reached.
                return ServiceResponse.Error($"Teleconsultation triage {request.TeleconsultationTriageId} not found");
            }

            // The cancellation lives only on the loaded entity until CommitAsync runs. Removing
            // the commit would leave the triage unchanged in storage.
            teleconsultationPatientTriage.Cancel();

            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
