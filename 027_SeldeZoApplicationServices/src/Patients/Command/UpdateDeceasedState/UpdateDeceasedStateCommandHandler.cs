/*
 * Sets or clears a patient's deceased state. Handle validates the request, loads the patient, and
 * then either marks the patient deceased when a date of death is given or reverts the state when
 * none is given. Both paths save through the repository and commit the unit of work. Future
 * activities are cancelled after the commit, and only when the patient was just marked deceased
 * and the request asked for it.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using API.UnitOfWork;
using Dapper;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;

namespace SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState
{
	public class UpdateDeceasedStateCommandHandler : IRequestHandler<UpdateDeceasedStateCommand, ServiceResponse>
	{
		private readonly IIdentifiersService identifiersService;
		private readonly IUnitOfWork unitOfWork;
		private readonly IUserPermissionService userPermissionService;
		private readonly IValidationOfExistenceService validationOfExistenceService;
		private readonly IPatientsRepository patientsRepository;
		private readonly ILegacyService legacyService;

		public UpdateDeceasedStateCommandHandler(IUnitOfWork unitOfWork, IValidationOfExistenceService validationOfExistenceService, IIdentifiersService identifiersService,
			IUserPermissionService userPermissionService, IPatientsRepository patientsRepository, ILegacyService legacyService)
		{
			this.unitOfWork = unitOfWork;
			this.validationOfExistenceService = validationOfExistenceService;
			this.identifiersService = identifiersService;
			this.userPermissionService = userPermissionService;
			this.patientsRepository = patientsRepository;
			this.legacyService = legacyService;
		}

		public async Task<ServiceResponse> Handle(UpdateDeceasedStateCommand request, CancellationToken cancellationToken)
		{
			List<ServiceErrorDetail> invalidRequestData = await ValidateRequestData(request);

			if (invalidRequestData.Any())
			{
				return ServiceResponse.Error(invalidRequestData.ToArray());
			}

			var patient = await patientsRepository.GetByIdAsync(request.PatientId);

			bool setAsDeceased = false;
			if (request.DateOfDeath.HasValue)
			{
				// A death at the same instant as the birth is rejected too, because the check is
				// less-than-or-equal.
				if (request.DateOfDeath.Value <= patient.DateOfBirth)
				{
					return ServiceResponse.Error(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.date_of_death_before_or_equal_to_birth_date, request.DateOfDeath.ToString()));
				}

				// This line is reached only when DateOfDeath is set, and validation then requires
				// a non-null pathology id, so the cast has a value to read. The id is converted to
				// the health problem's Guid key.
				Guid? causeOfDeathPathologyId = await identifiersService.GetHealthProblemPkByIdAsync((int)request.CauseOfDeathPathologyId.ModifiedValue);

				// A null CauseOfDeath partial update keeps the patient's stored cause instead of
				// clearing it.
				patient.SetAstDeceased(request.DateOfDeath.Value, request.CauseOfDeath != null ? request.CauseOfDeath.ModifiedValue : patient.CauseOfDeath, causeOfDeathPathologyId, request.InsertUser);

				setAsDeceased = true;
			}
			else
			{
				if (!patient.DateOfDeath.HasValue)
				{
					// Reverting needs an existing date of death. Otherwise the request fails with
					// patient_is_alive and nothing is saved.
					return ServiceResponse.Error(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.patient_is_alive));
				}

				patient.RevertDeceasedState();
			}

			await patientsRepository.UpdateAsync(patient, request.InsertUser);
			await unitOfWork.CommitAsync();

			if (setAsDeceased)
			{
				// A missing CancelFutureActivities update counts as false.
				if (request.CancelFutureActivities?.ModifiedValue ?? false)
				{
					await legacyService.CancelFutureActivitiesAsync(request.PatientId, request.InsertUser);
				}
			}

			return ServiceResponse.Success();
		}

		private async Task<List<ServiceErrorDetail>> ValidateRequestData(UpdateDeceasedStateCommand request)
		{
			List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();

			if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
			{
				invalidRequestData.Add(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.invalid_patient, request.PatientId.ToString()));
			}

			// With a date of death, the date must not be later than the local current time, and it
			// must come with an existing pathology id. A missing pathology id adds
			// invalid_null_pathology.
			if (request.DateOfDeath is not null)
			{
				if (request.DateOfDeath > DateTime.Now)
				{
					invalidRequestData.Add(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.invalid_date_of_death, request.DateOfDeath.ToString()));
				}

				if (request.CauseOfDeathPathologyId?.ModifiedValue is not null)
				{
					if (!await validationOfExistenceService.HealthProblemExistsAsync((int)request.CauseOfDeathPathologyId.ModifiedValue))
					{
						invalidRequestData.Add(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.invalid_pathology, request.CauseOfDeathPathologyId.ModifiedValue.ToString()));
					}
				}
				else
				{
					invalidRequestData.Add(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.invalid_null_pathology));
				}
			}
			else
			{
				// Without a date of death, sending a pathology id or a non-empty cause is rejected
				// with invalid_null_date_of_death. An empty-string cause passes.
				if (request.CauseOfDeathPathologyId?.ModifiedValue is not null || !string.IsNullOrEmpty(request.CauseOfDeath?.ModifiedValue))
				{
					invalidRequestData.Add(new ServiceErrorDetail(UpdateDeceasedStateCommandErrorCode.invalid_null_date_of_death));
				}
			}

			return invalidRequestData;
		}

	}
}
