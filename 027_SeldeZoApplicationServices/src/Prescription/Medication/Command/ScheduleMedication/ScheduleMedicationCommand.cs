/*
 * Saves a dosing schedule for a prescription on behalf of a paired app user and returns the
 * refreshed medication view. The handler loads the prescription and resolves its patient id. It
 * rejects app users that are not paired with that patient, then creates or updates the
 * patient-managed entry and commits through the unit of work. After the commit it asks
 * IPatientManagedDrugPrescriptionsService to schedule jobs for the prescription. Last, it re-reads
 * the medication through IPatientMedicationService. The order is fixed: validate, mutate, commit,
 * schedule jobs, read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using SeldeZo.Domain.Shared.Common;
using Logging.Common;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.ScheduleMedication
{
    public class ScheduleMedicationCommand : IRequest<ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>>
    {
        /// <summary>
        /// Id is the prescription id. TakingHours is stored as the same list reference, so the
        /// caller should not modify it after sending.
        /// </summary>
        public ScheduleMedicationCommand(long id, int periodicityDays, int durationDays, List<TimeSpan> takingHours, int appUserId)
        {
            Id = id;
            PeriodicityDays = periodicityDays;
            DurationDays = durationDays;
            TakingHours = takingHours;
            AppUserId = appUserId;
        }
        public long Id { get; }
        public int PeriodicityDays { get; }
        public int DurationDays { get; }
        public List<TimeSpan> TakingHours { get; }
        public int AppUserId { get; }
    }

    public class ScheduleMedicationCommandHandler : IRequestHandler<ScheduleMedicationCommand, ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUserPatientsRepository appUserPatientRepository;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;
        private readonly IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService;
        private readonly IPatientMedicationService patientMedicationService;
        private readonly IIdentifiersService identifiersService;
        private readonly ILogger<ScheduleMedicationCommandHandler> logger;

        public ScheduleMedicationCommandHandler(
            IUnitOfWork unitOfWork,
            IAppUserPatientsRepository appUserPatientRepository,
            IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository,
            IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService,
            IPatientMedicationService patientMedicationService,
            IIdentifiersService identifiersService, 
            ILogger<ScheduleMedicationCommandHandler> logger)
        {
            this.unitOfWork = unitOfWork;
            this.appUserPatientRepository = appUserPatientRepository;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
            this.patientManagedDrugPrescriptionsService = patientManagedDrugPrescriptionsService;
            this.patientMedicationService = patientMedicationService;
            this.identifiersService = identifiersService;
            this.logger = logger;
        }
        public async Task<ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>> Handle(ScheduleMedicationCommand request, CancellationToken cancellationToken)
        {
            // The same prescription entity is changed and then passed to ScheduleJobs below, so
            // later steps see the new schedule.
            var prescription = await patientDrugPrescriptionRepository.GetByIdAsync(request.Id);

            if (prescription == null)
            {
                logger.LogWarning("Couldn't schedule medication because prescription {PrescriptionId} don't exist",request.Id);
                return ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>.Error( new ServiceErrorDetail<ScheduleMedicationCommandErrorCode>(ScheduleMedicationCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // The prescription stores a key (PkPatient), not the patient id. The id used for
            // pairing checks, logging and the final query comes from identifiersService.
            var patientId = await identifiersService.GetPatientIdByPkAsync(prescription.PkPatient);

            using var _ = logger.BeginTraceScope(M1TraceConstants.PatientId, patientId);
            using var __ = logger.BeginLoggingScope("PrescriptionId", prescription.Id);

            // Loads every patient paired with the app user and searches them in memory. A user
            // paired with other patients but not this one gets invalid_app_user.
            if (! (await appUserPatientRepository.ListByAppUserIdAsync(request.AppUserId)).Any(x => x.PatientId == patientId))
            {
                logger.LogWarning("Couldn't schedule medication because app user {AppUserId} isn't paired with prescription patient {PrescriptionPatientId}",request.AppUserId, patientId);
                return ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>.Error(new ServiceErrorDetail<ScheduleMedicationCommandErrorCode>(ScheduleMedicationCommandErrorCode.invalid_app_user, request.AppUserId.ToString()));
            }

            // One managed entry per prescription is assumed, and only the first is rescheduled.
            // Scheduling an unscheduled prescription creates the entry and adds it to the
            // prescription's collection, so the commit below saves it.
            var patientManagedDrugPrescription = prescription.PatientManagedDrugPrescriptions.FirstOrDefault();
            if (patientManagedDrugPrescription == null)
            {
                patientManagedDrugPrescription = Domain.Prescription.Medication.Models.PatientManagedDrugPrescription.Create(patientId, prescription.Id);
                prescription.PatientManagedDrugPrescriptions.Add(patientManagedDrugPrescription);
                // Convert.ToByte throws OverflowException for values below 0 or above 255, so a
                // PeriodicityDays of 300 fails here, before anything is committed. Convert.ToInt16
                // limits DurationDays to -32768..32767 the same way.
                patientManagedDrugPrescription.Schedule(Convert.ToByte(request.PeriodicityDays),
                    Convert.ToInt16(request.DurationDays), request.TakingHours, prescription.MedicationType);
            }
            else
            {
                patientManagedDrugPrescription.Schedule(Convert.ToByte(request.PeriodicityDays), Convert.ToInt16(request.DurationDays), request.TakingHours, prescription.MedicationType);
            }

            // PatientMedicationService opens its own SqlConnection, so the schedule must be
            // committed first for the read-back below to see it.
            await unitOfWork.CommitAsync();

            // Runs after the commit and is not awaited here. If a later step fails, the schedule
            // stays saved and these jobs are already requested.
            patientManagedDrugPrescriptionsService.ScheduleJobs(prescription);

            // Filters by the prescription id with activeOnly null, so the view returns whatever
            // state Schedule left the prescription in.
            var medications = await patientMedicationService.GetPatientMedicationAsync(request.Id, patientId, null);
            // An empty result after a successful commit still reports invalid_medication, although
            // the schedule has already been saved.
            if (!medications.Any())
            {
                logger.LogWarning("Couldn't get medication after scheduling");
                return ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>.Error( new ServiceErrorDetail<ScheduleMedicationCommandErrorCode>(ScheduleMedicationCommandErrorCode.invalid_medication, request.Id.ToString()));
            }
            return ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ScheduleMedicationCommandErrorCode>.Success(medications.First());
        }
    }
}
