/*
 * Attaches a patient-managed record to each of a patient's prescriptions that the repository
 * reports as still to add, saves them, and notifies the patient's paired app users. Handle reads
 * the prescriptions by the patient's Guid key, resolves the patient's integer id through the
 * identifiers service, and links a new PatientManagedDrugPrescription to each prescription. All
 * new records are committed in a single unit of work before any notification goes out. Each app
 * user paired with the patient then gets one AddPatientMedication notification listing the same
 * prescription ids.
 */
using API.UnitOfWork;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using SeldeZo.Domain.Prescription.Medication.Repositories;
using Microsoft.Extensions.Logging;
using Logging.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Models;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using SeldeZo.Domain.Prescription.Medication.Models;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication
{
    public class AddPatientMedicationCommandHandler : IRequestHandler<AddPatientMedicationCommand>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddPatientMedicationCommandHandler> logger;
        private readonly INotificationsCenterService<NotificationAddPatientMedication> notificationsCenterService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository;

        public AddPatientMedicationCommandHandler(IUnitOfWork unitOfWork, ILogger<AddPatientMedicationCommandHandler> logger, INotificationsCenterService<NotificationAddPatientMedication> notificationsCenterService,
            IAppUserPatientsRepository appUserPatientsRepository, IIdentifiersService identifiersService, IPatientDrugPrescriptionRepository patientDrugPrescriptionRepository)
        {
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.notificationsCenterService = notificationsCenterService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.identifiersService = identifiersService;
            this.patientDrugPrescriptionRepository = patientDrugPrescriptionRepository;
        }

        public async Task<Unit> Handle(AddPatientMedicationCommand request, CancellationToken cancellationToken)
        {
            var prescriptions = await patientDrugPrescriptionRepository.ListToAddByPatientAsync(request.PkPatient);

            // The integer patient id, not the Guid key, is what the new records, the pairing
            // lookup and the notifications use.
            var patientId = await identifiersService.GetPatientIdByPkAsync(request.PkPatient);

            foreach (var prescription in prescriptions)
            {
                var patientManagedDrugPrescription = PatientManagedDrugPrescription.Create(patientId, prescription.Id);

                // Adding to the prescription's own collection lets the single commit below persist
                // every new record together.
                prescription.PatientManagedDrugPrescriptions.Add(patientManagedDrugPrescription);
            }

            // Runs even when no prescriptions were found, in which case nothing new is saved.
            await unitOfWork.CommitAsync();

            // Ids are collected once so the log scope and every notification carry the same list.
            var prescriptionIds = prescriptions.Select(x => x.Id).ToList();

            using (logger.BeginLoggingScope("PrescriptionsIds", prescriptionIds))
            {
                logger.LogInformation("Found {Count} prescriptions to add", prescriptionIds.Count);
            }

            // Pairings are looked up for this one patient id; with no paired app users, no
            // notification is sent.
            var appUserPatients = await appUserPatientsRepository.ListByPatientIdsAsync(new List<int> { patientId });
            foreach (var appUserPatient in appUserPatients)
            {
                // Notifications are awaited one by one in the order the pairings were listed, and
                // an empty prescription list still produces a notification with no ids.
                await notificationsCenterService.SendNotificationAsync(new AppNotification<NotificationAddPatientMedication>(
                    appUserPatient.AppUserId,
                    NotificationType.AddPatientMedication,
                    new NotificationAddPatientMedication
                    {
                        PatientMedicationIds = prescriptionIds,
                        PatientIdentifier = appUserPatient.AppUser.Identifier,
                    }, patientId)
                    );
            }

            // MediatR's Unit signals completion without a value.
            return Unit.Value;
        }
    }
}
