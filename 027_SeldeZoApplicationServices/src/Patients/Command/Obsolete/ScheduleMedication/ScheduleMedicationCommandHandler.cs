/*
 * Attaches a dosing schedule to a patient-managed drug prescription and returns the refreshed
 * medication view. Handle loads the prescription and applies the same two access checks as the
 * state-change handler: an app-user link or a user permission. It then requires an existing
 * managed record. A schedule is built from the request's periodicity, duration and taking hours
 * only when the record has none. The unit of work then commits, and jobs are scheduled for the
 * prescription.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Prescription.Medication.Common;

namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ScheduleMedication
{
    public class ScheduleMedicationCommandHandler : IRequestHandler<ScheduleMedicationCommand, ServiceResponse<PatientMedication>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;
        private readonly IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService;
        private readonly IPatientMedicationService patientMedicationService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IUserPermissionService userPermissionService;

        public ScheduleMedicationCommandHandler(
            IUnitOfWork unitOfWork,
            IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository,
            IPatientManagedDrugPrescriptionsService patientManagedDrugPrescriptionsService,
            IPatientMedicationService patientMedicationService, 
            IPatientsRepository patientsRepository, 
            IAppUserPatientsRepository appUserPatientsRepository,
            IUserPermissionService userPermissionService)
        {
            this.unitOfWork = unitOfWork;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
            this.patientManagedDrugPrescriptionsService = patientManagedDrugPrescriptionsService;
            this.patientMedicationService = patientMedicationService;
            this.patientsRepository = patientsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.userPermissionService = userPermissionService;
        }


        public async Task<ServiceResponse<PatientMedication>> Handle(ScheduleMedicationCommand request, CancellationToken cancellationToken)
        {
            // get patient medication

            var prescription = await patientDrugPrescriptionRepository.GetByIdAsync(request.Id);

            //validations
            if (prescription == null)
            {
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ScheduleMedicationCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // The patient is loaded by the prescription's key, and its Id drives both access
            // checks and the final medication lookup.
            var patient = await patientsRepository.GetByPkAsync(prescription.PkPatient);
            // With an app user id, the patient must be among that user's linked patients. Without
            // one, the permission service decides for InsertUser. The error detail carries the app
            // user id here but the patient id below.
            if (request.AuthenticatedAppUserId != null && !(await appUserPatientsRepository.ListByAppUserIdAsync(request.AuthenticatedAppUserId.Value)).Any(x => x.PatientId == patient.Id))
            {
                return ServiceResponse<PatientMedication>.Error("Unauthorized access",
                    new ServiceErrorDetail(ScheduleMedicationCommandErrorCode.inaccessible_patient, request.AuthenticatedAppUserId.ToString()));
            }
            if (request.AuthenticatedAppUserId == null && !await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, patient.Id))
            {
                return ServiceResponse<PatientMedication>.Error("Unauthorized access",
                    new ServiceErrorDetail(ScheduleMedicationCommandErrorCode.inaccessible_patient, patient.Id.ToString()));
            }

            // The null-conditional covers a missing collection. Only the first managed record is
            // considered, and having none is reported as an invalid medication, so scheduling
            // needs a managed record to exist already.
            var managedPrescription = prescription.PatientManagedDrugPrescriptions?.FirstOrDefault();
            if (managedPrescription == null)
            {
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ScheduleMedicationCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // When a schedule already exists, nothing is changed and the request's periodicity,
            // duration and taking hours are ignored, yet the commit and job scheduling below still
            // run. Convert.ToByte throws OverflowException for a periodicity outside 0 to 255, and
            // Convert.ToInt16 does so for a duration outside -32768 to 32767.
            if (managedPrescription.PatientManagedDrugPrescriptionSchedules == null ||
                !managedPrescription.PatientManagedDrugPrescriptionSchedules.Any())
            {
                //create the schedule if it doesn't exist
                managedPrescription.Schedule(Convert.ToByte(request.PeriodicityDays), Convert.ToInt16(request.DurationDays), request.TakingHours, prescription.MedicationType);
            }

            // save changes
            await unitOfWork.CommitAsync();

            // Jobs are scheduled after the commit here, while the STARTED path of the state-change
            // handler schedules them before committing.
            patientManagedDrugPrescriptionsService.ScheduleJobs(prescription);

            // returns medication
            var medication = await patientMedicationService.GetPatientMedicationAsync(request.Id, patient.Id, null);

            // validations
            if (medication.Any() == false)
            {
                // An empty read-back is reported as an invalid medication, although the schedule
                // is already saved and its jobs scheduled.
                return ServiceResponse<PatientMedication>.Error("Invalid data",
                    new ServiceErrorDetail(ScheduleMedicationCommandErrorCode.invalid_medication, request.Id.ToString()));
            }

            // Only the first matching medication is returned.
            return ServiceResponse<PatientMedication>.Success(medication.First());
        }
    }
}
