/*
 * Immutable MediatR request asking for a patient medication to be moved to a new treatment state;
 * its response is either the resulting PatientMedication or a
 * ChangeMedicationStateCommandErrorCode error. The constructor copies the four values into
 * get-only properties, so a command cannot change after it is built.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;
using API.UnitOfWork;
using SeldeZo.Domain.Prescription.Medication.Repositories;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.ChangeMedicationState
{
    public class ChangeMedicationStateCommand : IRequest<ServiceResponseWithSuccessOrError<Domain.Prescription.Medication.Models.PatientMedication, ChangeMedicationStateCommandErrorCode>>
    {
        public ChangeMedicationStateCommand(long id, PatientManagedPrescriptionTreatmentState medicationState, long insertUser, int? appUserId)
        {
            Id = id;
            MedicationState = medicationState;
            InsertUser = insertUser;
            AppUserId = appUserId;
        }

        public long Id { get; }

        public PatientManagedPrescriptionTreatmentState MedicationState { get; }
        
        public long InsertUser { get; }

        /// <summary>
        /// Nullable, unlike the non-null int AppUserId on ScheduleMedicationCommand, so callers may
        /// send this command without an app user.
        /// </summary>
        public int? AppUserId { get; }
    }
}
