/*
 * Records a patient triage. It looks up the patient's AppUser by id and id type, and creates and
 * registers one when none exists. It then builds the triage linked to that user and commits both
 * through the unit of work. The response returns the triage entity that was committed.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using API.UnitOfWork;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage
{
    public class CreateTeleconsultationTriageCommandHandler : IRequestHandler<CreateTeleconsultationTriageCommand, ServiceResponse<TeleconsultationPatientTriage>>
    {
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IUnitOfWork unitOfWork;
        public CreateTeleconsultationTriageCommandHandler(ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository, IAppUsersRepository appUsersRepository, IUnitOfWork unitOfWork)
        {
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.appUsersRepository = appUsersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<TeleconsultationPatientTriage>> Handle(CreateTeleconsultationTriageCommand request, CancellationToken cancellationToken)
        {
            AppUser appUser = await appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier.Id, request.PatientIdentifier.IdType);

            // Unknown patients are created on the fly rather than rejected, so this handler has no
            // error path for a missing user.
            if (appUser == null)
            {
                appUser = AppUser.Create(request.PatientIdentifier.IdType, request.PatientIdentifier.Id);
                appUsersRepository.Add(appUser);
            }

            // The user is resolved first because the triage is created with a reference to it,
            // whether that user was loaded or just added.
            var triage = TeleconsultationPatientTriage.Create(request.TriageDateTime, request.TriageObservations, appUser);
            teleconsultationPatientTriageRepository.Add(triage);

            // One commit covers both the optional new user and the triage.
            await unitOfWork.CommitAsync();
            return ServiceResponse<TeleconsultationPatientTriage>.Success(triage);
        }
    }
}
