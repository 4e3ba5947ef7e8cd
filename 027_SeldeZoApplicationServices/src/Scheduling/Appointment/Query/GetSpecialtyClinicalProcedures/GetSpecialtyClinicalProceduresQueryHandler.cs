/*
 * Answers the specialty clinical procedures query for an appointment only after four checks in
 * order: the appointment exists, a specialty configuration is found for it, the app user is paired
 * with a patient of the configuration's organization, and that patient is the appointment's
 * patient. Each failed check logs a warning and returns an error response instead of throwing. The
 * pairing and patient checks return invalid_appointment, the same code as a missing appointment,
 * while a missing configuration returns invalid_specialty_configuration. Data is read through
 * injected services, and nested log scopes add the appointment id and then the patient id to every
 * message written inside them.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetSpecialtyClinicalProcedures
{
	public class GetSpecialtyClinicalProceduresQueryHandler : QueryBase,
		IRequestHandler<GetSpecialtyClinicalProceduresQuery, ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>>
	{
		/// <summary>
		/// Supplies the appointment's specialty configuration, which carries its organization,
		/// patient and procedure ids.
		/// </summary>
		private readonly ISpecialtyService specialtyService;
		private readonly IAppUserPatientsRepository appUserPatientsRepository;
		private readonly IValidationOfExistenceService validationOfExistence;
		private readonly ILogger<GetSpecialtyClinicalProceduresQueryHandler> logger;

		/// <summary>
		/// The connection strings are only passed on to QueryBase; this handler reads its data
		/// through the injected services.
		/// </summary>
		public GetSpecialtyClinicalProceduresQueryHandler(
			IOptions<ConnectionStrings> connectionStrings,
			ISpecialtyService specialtyService,
			IAppUserPatientsRepository appUserPatientsRepository,
			IValidationOfExistenceService validationOfExistence,
			ILogger<GetSpecialtyClinicalProceduresQueryHandler> logger)
			: base(connectionStrings)
		{
			this.specialtyService = specialtyService;
			this.appUserPatientsRepository = appUserPatientsRepository;
			this.validationOfExistence = validationOfExistence;
			this.logger = logger;
		}

		public async Task<ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>> Handle(GetSpecialtyClinicalProceduresQuery request, CancellationToken cancellationToken)
		{
			// Checked before any scope is opened, so this warning has no appointment trace scope
			// and carries the id in its message instead.
			if (!await validationOfExistence.AppointmentExistsAsync(request.AppointmentId))
			{
				logger.LogWarning("Couldn't get appointment specialty clinical procedures because appointment {AppointmentId} doesn't exist", request.AppointmentId);

				return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>
					.Error(new ServiceErrorDetail<GetSpecialtyClinicalProceduresQueryErrorCode>(GetSpecialtyClinicalProceduresQueryErrorCode.invalid_appointment,
						request.AppointmentId.ToString()));
			}

			using (logger.BeginTraceScope(Logging.Common.M1TraceConstants.AppointmentId, request.AppointmentId))
			{
				AppointmentAssociatedSpecialtyClinicalProcedures specialtyConfiguration =
					await specialtyService.GetByAppointmentIdAsync(request.AppointmentId);

				// A null result means no specialty configuration is associated with the
				// appointment; this is the only failure with its own error code and without the
				// appointment id.
				if (specialtyConfiguration == null)
				{
					logger.LogWarning("Couldn't get appointment specialty clinical procedures because configuration is missing");

					return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>
						.Error(new ServiceErrorDetail<GetSpecialtyClinicalProceduresQueryErrorCode>(GetSpecialtyClinicalProceduresQueryErrorCode.invalid_specialty_configuration));
				}

				// The lookup is limited to the configuration's organization, so a user paired only
				// with patients of other organizations gets null here.
				Domain.Apps.Models.AppUserPatient appUserPatient =
					await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId, specialtyConfiguration.OrganizationId);

				if (appUserPatient == null)
				{
					logger.LogWarning("Couldn't get appointment specialty clinical procedures because app user {AppUserId} is not paired with any patient from organization {OrganizationId}",
						request.AppUserId, specialtyConfiguration.OrganizationId);

					// Reuses invalid_appointment, so the caller cannot tell an unpaired user from
					// a missing appointment.
					return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>
						.Error(new ServiceErrorDetail<GetSpecialtyClinicalProceduresQueryErrorCode>(GetSpecialtyClinicalProceduresQueryErrorCode.invalid_appointment,
							request.AppointmentId.ToString()));
				}

				using (logger.BeginTraceScope(Logging.Common.M1TraceConstants.PatientId, appUserPatient.PatientId))
				{
					// Stops a user paired with one patient of the organization from reading
					// another patient's appointment; for example, a user paired with patient 12
					// who asks about an appointment of patient 15 gets invalid_appointment.
					if (appUserPatient.PatientId != specialtyConfiguration.PatientId)
					{
						logger.LogWarning("Couldn't get appointment specialty clinical procedures because app user patient {PatientId} doesn't match appointment patient {AppointmentPatientId}",
							appUserPatient.PatientId, specialtyConfiguration.PatientId);

						return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>
							.Error(new ServiceErrorDetail<GetSpecialtyClinicalProceduresQueryErrorCode>(GetSpecialtyClinicalProceduresQueryErrorCode.invalid_appointment,
								request.AppointmentId.ToString()));
					}

					logger.LogInformation("Got clinical procedures for specialty {SpecialtyId} associated to appointment {AppointmentId}",
						specialtyConfiguration.SpecialtyId, request.AppointmentId);

					// Only the specialty id and its two procedure ids are returned; the
					// organization and patient ids stay internal.
					return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>
						.Success(new SpecialtyClinicalProcedures
						{
							SpecialtyId = specialtyConfiguration.SpecialtyId,
							FaceToFaceAppointmentClinicalProcedureId = specialtyConfiguration.FaceToFaceAppointmentClinicalProcedureId,
							TeleconsultationClinicalProcedureId = specialtyConfiguration.TeleconsultationClinicalProcedureId
						});
				}
			}
		}
	}
}
