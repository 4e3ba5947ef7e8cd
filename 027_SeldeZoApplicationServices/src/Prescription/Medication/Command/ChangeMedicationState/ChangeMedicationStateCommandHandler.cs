/*
 * Moves a patient-managed drug prescription to a requested treatment state and returns the
 * medication as read back after saving. Handle rejects an unknown prescription, an app user not
 * paired with its patient, or a missing patient-managed record unless the target is CANCELLED.
 * Each target state has its own rule: STARTED only from PAUSED or FINISHED, PAUSED only from
 * STARTED, FINISHED from any state, CANCELLED creating the record when absent. Starting schedules
 * the prescription's jobs, and finishing or cancelling an existing record removes them. Rejections
 * are logged and returned as error responses rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using Microsoft.Extensions.Logging;
using MediatR;
using Logging.Common;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.ChangeMedicationState
{
    /// <summary>
    /// Answers with the updated PatientMedication on success, or with a
    /// ChangeMedicationStateCommandErrorCode whose detail is the offending value.
    /// </summary>
    public class ChangeMedicationStateCommandHandler : IRequestHandler<ChangeMedicationStateCommand, ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>>
    {
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Lists the patients paired with an app user, for the pairing check in Handle.
        /// </summary>
        private readonly IAppUserPatientsRepository appUserPatientRepository;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;
        /// <summary>
        /// Schedules and removes the jobs tied to a prescription when its treatment starts,
        /// finishes or is cancelled.
        /// </summary>
        private readonly IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService;
        /// <summary>
        /// Used only after the commit, to read back the medication returned to the caller.
        /// </summary>
        private readonly IPatientMedicationService patientMedicationService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ILogger<ChangeMedicationStateCommandHandler> logger;

        public ChangeMedicationStateCommandHandler(IUnitOfWork unitOfWork, IAppUserPatientsRepository appUserPatientRepository,
           IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository, IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService,
           IPatientMedicationService patientMedicationService, IPatientsRepository patientsRepository, ILogger<ChangeMedicationStateCommandHandler> logger)
        {
            this.unitOfWork = unitOfWork;
            this.appUserPatientRepository = appUserPatientRepository;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
            this.patientManagedDrugPrescriptionsService = patientManagedDrugPrescriptionsService;
            this.patientMedicationService = patientMedicationService;
            this.patientsRepository = patientsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>> Handle(ChangeMedicationStateCommand request, CancellationToken cancellationToken)
        {
            var prescription = await patientDrugPrescriptionRepository.GetByIdAsync(request.Id);
            // An unknown prescription id is reported as invalid_medication with the id as detail.
            if (prescription == null)
            {
                logger.LogWarning("Couldn't change medication state because prescription {PrescriptionId} don't exist",
                    request.Id);

                return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                    new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // The patient is loaded from the prescription's key because the pairing check, trace
            // scope, created record and final lookup all use its integer Id.
            var patient = await patientsRepository.GetByPkAsync(prescription.PkPatient);
            // Both scopes wrap the rest of Handle, so every later log entry carries the patient
            // and prescription ids.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, patient!.Id))
            using (logger.BeginLoggingScope("PrescriptionId", prescription.Id))
            {
                // Without an app user id the pairing check is skipped; with one, the user must be
                // paired with this prescription's patient or the call fails with invalid_app_user.
                if (request.AppUserId.HasValue)
                {
                    var appUserPatient = await appUserPatientRepository.ListByAppUserIdAsync(request.AppUserId.Value);
                    if (!appUserPatient.Any(x => x.PatientId == patient.Id))
                    {
                        logger.LogWarning("Couldn't change medication state because app user {AppUserId} isn't paired with prescription patient {PrescriptionPatientId}",
                            request.AppUserId, patient.Id);

                        return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                            new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_app_user, request.AppUserId.ToString()));
                    }
                }

                // Only the first patient-managed record of the prescription is read or changed.
                var patientManagedDrugPrescription = prescription.PatientManagedDrugPrescriptions.FirstOrDefault();
                // A missing record is an error for every target state except CANCELLED, which
                // creates one below, so every other branch works on a non-null record.
                if (patientManagedDrugPrescription == null && request.MedicationState != PatientManagedPrescriptionTreatmentState.CANCELLED)
                {
                    logger.LogWarning("Couldn't change medication state because patient managed prescription {PrescriptionId} don't exist",
                        request.Id);

                    return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                        new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
                }

                // The fallback to the enum's zero value applies only when the record is missing,
                // which can reach the switch only for a CANCELLED request, where previousState is
                // not read.
                var previousState = patientManagedDrugPrescription?.PatientManagedPrescriptionTreatmentState ?? default(PatientManagedPrescriptionTreatmentState);
                switch (request.MedicationState)
                {
                    case PatientManagedPrescriptionTreatmentState.STARTED:
                        // Starting is allowed only from PAUSED or FINISHED; for example a record
                        // already STARTED or CANCELLED that is asked to start is rejected with
                        // invalid_medication_state.
                        if (!new List<PatientManagedPrescriptionTreatmentState> { PatientManagedPrescriptionTreatmentState.PAUSED, PatientManagedPrescriptionTreatmentState.FINISHED }.Contains(previousState))
                        {
                            logger.LogWarning("Couldn't change medication state to {MedicationState} because prescription state is {PrescriptionState}", request.MedicationState, patientManagedDrugPrescription.PatientManagedPrescriptionTreatmentState);
                            return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                                new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                        }

                        patientManagedDrugPrescription.Resume(prescription.MedicationType);

                        // A finished treatment can be restarted only while its EndDate has not
                        // passed, compared with local DateTime.Now; an EndDate of yesterday makes
                        // the request fail.
                        if (previousState == PatientManagedPrescriptionTreatmentState.FINISHED)
                        {
                            if (patientManagedDrugPrescription.EndDate < DateTime.Now)
                            {
                                logger.LogWarning("Couldn't change medication state to {MedicationState} because prescription state is {PrescriptionState} and end date is {TreatmentEndDate}", request.MedicationState, previousState, patientManagedDrugPrescription.EndDate);
                                return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                                    new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                            }
                        }

                        // Jobs are scheduled only after every restart check has passed, so a
                        // rejected restart schedules nothing.
                        patientManagedDrugPrescriptionsService.ScheduleJobs(prescription);
                        break;
                    case PatientManagedPrescriptionTreatmentState.PAUSED:
                        // Pausing is allowed only from STARTED.
                        if (patientManagedDrugPrescription.PatientManagedPrescriptionTreatmentState != PatientManagedPrescriptionTreatmentState.STARTED)
                        {
                            logger.LogWarning("Couldn't change medication state to {MedicationState} because prescription state is {PrescriptionState}", request.MedicationState, patientManagedDrugPrescription.PatientManagedPrescriptionTreatmentState);
                            return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                                new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                        }
                        patientManagedDrugPrescription.Pause();
                        break;
                    case PatientManagedPrescriptionTreatmentState.FINISHED:
                        // Finishing has no state precondition: any existing record is finished and
                        // its prescription's jobs are removed.
                        patientManagedDrugPrescription.Finish();
                        patientManagedDrugPrescriptionsService.RemoveJobs(prescription);
                        break;
                    case PatientManagedPrescriptionTreatmentState.CANCELLED:
                        // Cancelling a prescription that has no patient-managed record first
                        // creates one so the CANCELLED state has somewhere to be stored; an
                        // existing record instead has its jobs removed.
                        if (patientManagedDrugPrescription == null)
                        {
                            patientManagedDrugPrescription = PatientManagedDrugPrescription.Create(patient.Id, prescription.Id);
                            prescription.PatientManagedDrugPrescriptions.Add(patientManagedDrugPrescription);
                        }
                        else
                        {
                            patientManagedDrugPrescriptionsService.RemoveJobs(prescription);
                        }
                        patientManagedDrugPrescription.Cancel();
                        break;
                    // Any other requested state value is rejected as invalid_medication_state.
                    default:
                        logger.LogWarning("Couldn't change medication state to {MedicationState} because prescription state is {PrescriptionState}", request.MedicationState, patientManagedDrugPrescription.PatientManagedPrescriptionTreatmentState);
                        return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                            new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                }

                // The state change, and for CANCELLED any newly created record, is saved in one
                // commit before the read-back.
                await unitOfWork.CommitAsync();

                // Fetch updated prescription
                var medications = await patientMedicationService.GetPatientMedicationAsync(drugPrescriptionId: request.Id, patientId: patient.Id, activeOnly: null);

                // An empty read-back is reported as invalid_medication even though the state
                // change has already been committed.
                if (!medications.Any())
                {
                    logger.LogWarning("Couldn't get medication after change state to {MedicationState}", request.MedicationState);
                    return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Error(
                        new ServiceErrorDetail<ChangeMedicationStateCommandErrorCode>(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
                }

                // When the lookup returns several medications, only the first is returned.
                return ServiceResponseWithSuccessOrError<PatientMedication, ChangeMedicationStateCommandErrorCode>.Success(medications.First());
            }
        }
    }
}
