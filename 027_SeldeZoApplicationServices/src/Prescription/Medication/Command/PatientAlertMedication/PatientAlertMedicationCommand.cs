/*
 * Sends a "take medication" push alert for one prescription to every app user paired with that
 * prescription's patient. The handler loads the prescription and rejects it with
 * invalid_medication when it is missing or has no patient-managed entry. It then reads the
 * medication view through IPatientMedicationService and sends one AppNotification per paired app
 * user. Every notification carries the same medication and that user's own identifier. No state is
 * written, so repeating the command only sends the alerts again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using Microsoft.Extensions.Logging;
using Logging.Common;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.PatientAlertMedication
{
    /// <summary>
    /// Request that names the prescription by PatientDrugPrescriptionId. InsertUser is stored but
    /// the handler below never reads it.
    /// </summary>
    public class PatientAlertMedicationCommand : IRequest<ServiceResponseWithVoidOrError<PatientAlertMedicationCommandErrorCode>>
    {
        public PatientAlertMedicationCommand(long patientDrugPrescriptionId, long insertUser)
        {
            PatientDrugPrescriptionId = patientDrugPrescriptionId;
            InsertUser = insertUser;
        }

        public long PatientDrugPrescriptionId { get; }

        public long InsertUser { get; }
    }

    public class PatientAlertMedicationCommandHandler : IRequestHandler<PatientAlertMedicationCommand
        , ServiceResponseWithVoidOrError<PatientAlertMedicationCommandErrorCode>>
    {
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientMedicationService patientMedicationService;
        private readonly ILogger<PatientAlertMedicationCommandHandler> logger;
        private readonly INotificationsCenterService<NotificationTakePatientMedicationAlert> notificationsCenterService;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;

        public PatientAlertMedicationCommandHandler(IAppUserPatientsRepository appUserPatientsRepository
        , IPatientMedicationService patientMedicationService, ILogger<PatientAlertMedicationCommandHandler> logger, INotificationsCenterService<NotificationTakePatientMedicationAlert> notificationsCenterService, IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientMedicationService = patientMedicationService;
            this.logger = logger;
            this.notificationsCenterService = notificationsCenterService;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<PatientAlertMedicationCommandErrorCode>> Handle(
            PatientAlertMedicationCommand request, CancellationToken cancellationToken)
        {
            var prescription =
                await patientDrugPrescriptionRepository.GetByIdAsync(request.PatientDrugPrescriptionId);

            // A prescription with no managed entries has never been scheduled, so there is no
            // patient id to alert and nothing to show. Both cases share the invalid_medication
            // code, with the requested id as the detail.
            if (prescription == null || !prescription.PatientManagedDrugPrescriptions.Any())
            {
                logger.LogWarning("Couldn't alert patient because managed prescription {ManagedPrescriptionId} don't exist",request.PatientDrugPrescriptionId);
                return ServiceResponseWithVoidOrError<PatientAlertMedicationCommandErrorCode>.Error(new ServiceErrorDetail<PatientAlertMedicationCommandErrorCode>(PatientAlertMedicationCommandErrorCode.invalid_medication, request.PatientDrugPrescriptionId.ToString()));
            }

            // Only the first managed entry is used. It supplies both the prescription id and the
            // patient id for the lookups that follow.
            var patientManagedDrugPrescription = prescription.PatientManagedDrugPrescriptions.First();
            
            // activeOnly is null, so the query adds no treatment-state filter. Cancelled or
            // finished medication is returned too.
            var medication = await patientMedicationService.GetPatientMedicationAsync(patientManagedDrugPrescription.PatientDrugPrescriptionId, patientManagedDrugPrescription.PatientId, null);

            // Both scopes last until Handle returns. Every log written while notifications are
            // sent therefore carries the patient id and the managed prescription id.
            using var _ = logger.BeginTraceScope(M1TraceConstants.PatientId, patientManagedDrugPrescription.PatientId);
            using var __ = logger.BeginLoggingScope("PrescriptionId", patientManagedDrugPrescription.Id);
           
            // Looks up pairings by patient, the reverse of the app-user lookup in
            // ScheduleMedicationCommand. If the list is empty the loop does nothing and the
            // handler still returns Success.
            var appUsers = await appUserPatientsRepository.ListByPatientIdsAsync(new List<int>{patientManagedDrugPrescription.PatientId});
            foreach( var appUser in appUsers)
                { 
                    // Sends are awaited one at a time in list order. An exception from one send
                    // leaves later users without an alert and propagates out of Handle.
                    await notificationsCenterService.SendNotificationAsync(
                        new AppNotification<NotificationTakePatientMedicationAlert>(
                            appUser.AppUserId,
                            Domain.Apps.Models.Enums.NotificationType.TakePatientMedicationAlert,
                            new NotificationTakePatientMedicationAlert
                            {
                                PatientMedication = medication.First(),
                                PatientIdentifier = appUser.AppUser.Identifier
                            },
                            appUser.PatientId
                        ));
                    
                }
            

            // Success carries no payload. It does not report how many users were notified.
            return ServiceResponseWithVoidOrError<PatientAlertMedicationCommandErrorCode>.Success();
        }
    }
}
