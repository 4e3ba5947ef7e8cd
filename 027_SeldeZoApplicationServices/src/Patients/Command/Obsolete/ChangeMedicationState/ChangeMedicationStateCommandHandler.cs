/*
 * Moves a patient-managed drug prescription to a requested treatment state and returns the
 * refreshed medication view. Handle loads the prescription and checks that the caller may access
 * its patient. It then switches on the requested state, calling the managed record's Resume,
 * Pause, Finish or Cancel, and adds or removes scheduled jobs through the managed-prescription
 * service. Changes are committed through the unit of work before the medication is read back, so
 * the response reflects the saved state. Each rejection is returned as an error response carrying
 * an error code and the offending value.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using System.Linq;
using System.Collections.Generic;
using System;

namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ChangeMedicationState
{
    public class ChangeMedicationStateCommandHandler : IRequestHandler<ChangeMedicationStateCommand, ServiceResponse<PatientMedication>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;
        private readonly IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService;
        private readonly IPatientMedicationService patientMedicationService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IUserPermissionService userPermissionService;

        public ChangeMedicationStateCommandHandler(
            IUnitOfWork unitOfWork,
            IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository,
            IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService,
            IPatientMedicationService patientMedicationService, 
            IPatientsRepository patientsRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            IUserPermissionService userPermissionService
            )
        {
            this.unitOfWork = unitOfWork;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
            this.patientManagedDrugPrescriptionsService = patientManagedDrugPrescriptionsService;
            this.patientMedicationService = patientMedicationService;
            this.patientsRepository = patientsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.userPermissionService = userPermissionService;
        }
        public async Task<ServiceResponse<PatientMedication>> Handle(ChangeMedicationStateCommand request, CancellationToken cancellationToken)
        {
            // get patient medication

            var prescription = await patientDrugPrescriptionRepository.GetByIdAsync(request.Id);

            //validations
            if (prescription == null)
            {
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // The patient is loaded by the prescription's key, and its Id drives both access
            // checks and the final medication lookup.
            var patient = await patientsRepository.GetByPkAsync(prescription.PkPatient);
            // There are two access paths. With an app user id, the patient must be among that
            // user's linked patients. Without one, the permission service decides for InsertUser.
            // The error detail carries the app user id here but the patient id in the second
            // branch.
            if (request.AuthenticatedAppUserId != null && !(await appUserPatientsRepository.ListByAppUserIdAsync(request.AuthenticatedAppUserId.Value)).Any(x => x.PatientId == patient.Id))
            {
                return ServiceResponse<PatientMedication>.Error("Unauthorized access",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.inaccessible_patient, request.AuthenticatedAppUserId.ToString()));
            }
            if (request.AuthenticatedAppUserId == null && !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, patient.Id))
            {
                return ServiceResponse<PatientMedication>.Error("Unauthorized access",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.inaccessible_patient, patient.Id.ToString()));
            }


            // Only the first managed record is used, and any further entries are ignored.
            var patientManagedPrescription = prescription.PatientManagedDrugPrescriptions.FirstOrDefault();
            // A missing managed record is allowed only for a cancel request, so in the STARTED,
            // PAUSED and FINISHED branches below patientManagedPrescription is never null.
            if (patientManagedPrescription == null && request.MedicationState != PatientManagedPrescriptionTreatmentState.CANCELLED)
            {
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // With no managed record (possible only when cancelling) the state counts as ADDED;
            // the value is read only in the STARTED branch.
            var currentState = patientManagedPrescription?.PatientManagedPrescriptionTreatmentState ?? PatientManagedPrescriptionTreatmentState.ADDED;

            switch (request.MedicationState)
            {
                // ADDED cannot be requested as a target state and is always rejected.
                case PatientManagedPrescriptionTreatmentState.ADDED:
                    return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));

                case PatientManagedPrescriptionTreatmentState.STARTED:

                    // Starting is allowed only from PAUSED or FINISHED. For example, a current
                    // state of STARTED, ADDED or CANCELLED is rejected here.
                    var possibleStartingStates = new List<PatientManagedPrescriptionTreatmentState> { PatientManagedPrescriptionTreatmentState.PAUSED, PatientManagedPrescriptionTreatmentState.FINISHED };
                    if (!possibleStartingStates.Contains(currentState))
                    {
                        return ServiceResponse<PatientMedication>.Error("Invalid data",
                        new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                    }

                    // Resume receives the prescription's medication type and runs before the
                    // end-date check below.
                    patientManagedPrescription.Resume(prescription.MedicationType);

                    // A finished treatment whose end date lies before the local current time
                    // cannot be restarted. Returning here skips CommitAsync even though Resume has
                    // already run on the loaded record.
                    if(currentState == PatientManagedPrescriptionTreatmentState.FINISHED && patientManagedPrescription.EndDate < DateTime.Now)
                    {
                        return ServiceResponse<PatientMedication>.Error(new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                    }

                    // Jobs are built from the whole prescription and scheduled before the commit.
                    patientManagedDrugPrescriptionsService.ScheduleJobs(prescription);

                    break;
                case PatientManagedPrescriptionTreatmentState.PAUSED:

                    // Pausing requires the record to be STARTED at present; any other current
                    // state is rejected.
                    if (patientManagedPrescription.PatientManagedPrescriptionTreatmentState != PatientManagedPrescriptionTreatmentState.STARTED)
                    {
                        return ServiceResponse<PatientMedication>.Error("Invalid data",
                        new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
                    }

                    patientManagedPrescription.Pause();

                    break;
                // Finishing has no check on the current state, so the record is finished and its
                // jobs removed whatever state it was in.
                case PatientManagedPrescriptionTreatmentState.FINISHED:
                    
                    patientManagedPrescription.Finish();

                    patientManagedDrugPrescriptionsService.RemoveJobs(prescription);

                    break;
                case PatientManagedPrescriptionTreatmentState.CANCELLED:
                    // Cancelling a prescription with no managed record first creates one for this
                    // patient and prescription and attaches it, so the cancelled state can be
                    // stored. An existing record instead has its jobs removed.
                    if(patientManagedPrescription == null)
                    {
                        patientManagedPrescription = PatientManagedDrugPrescription.Create(patient.Id, prescription.Id);
                        prescription.PatientManagedDrugPrescriptions.Add(patientManagedPrescription);
                    } else
                    {
                        patientManagedDrugPrescriptionsService.RemoveJobs(prescription);
                    }

                    patientManagedPrescription.Cancel();
                    break;
                // Catches any state value not handled above.
                default:
                    return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication_state, request.MedicationState.ToString()));
            }

            // save changes
            await unitOfWork.CommitAsync();

            // returns medication
            var medication = await patientMedicationService.GetPatientMedicationAsync(request.Id, patient.Id, null);

            // validations
            if (medication.Any() == false)
            {
                // The medication is read back after the commit, filtered by prescription id and
                // patient id. An empty result is reported as an invalid medication even though the
                // state change has already been saved.
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ChangeMedicationStateCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // Only the first matching medication is returned.
            return ServiceResponse<PatientMedication>.Success(medication.First());
        }
    }
}
