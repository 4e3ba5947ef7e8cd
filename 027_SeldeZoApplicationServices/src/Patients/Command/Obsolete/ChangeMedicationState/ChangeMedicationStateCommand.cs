/*
 * MediatR request asking for a patient medication's treatment state to be changed, answered with
 * the resulting PatientMedication. All properties are get-only, so their values are fixed once by
 * the constructor.
 */
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Prescription.Medication.Models.Enums;

namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ChangeMedicationState
{
    public class ChangeMedicationStateCommand : IRequest<ServiceResponse<PatientMedication>>
    {
        public ChangeMedicationStateCommand(long id, PatientManagedPrescriptionTreatmentState medicationState, long insertUser, int? appUserId)
        {
            Id = id;
            MedicationState = medicationState;
            InsertUser = insertUser;
            // The constructor parameter appUserId is stored as AuthenticatedAppUserId, and it may
            // be null.
            AuthenticatedAppUserId = appUserId;
        }

        public long Id { get;}
        public PatientManagedPrescriptionTreatmentState MedicationState { get;}
        public long InsertUser { get; }
        public int? AuthenticatedAppUserId { get; }
    }
}
