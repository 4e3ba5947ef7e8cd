/*
 * Holds the remote PNB status of one requisition line and maps it, together with a local state, to
 * an integration state. Load builds a normal status and LoadError builds an error status.
 * GetElectronicExamResultIntegrationState reads Cancelled and PNBSubmissionState to pick the
 * result.
 */
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PNBMedicalRequisitionLineStatus
    {
        public int MedicalRequisitionLineId { get; private set; }
        public int MedicalRequisitionId { get; private set; }
        public PNBSubmissionState? PNBSubmissionState { get; private set; }
        public string PNBSyncDetails { get; private set; }
        public Guid? PNBSyncId { get; private set; }
        public bool Cancelled { get; private set; }
        public bool HasError { get; private set; }

        private PNBMedicalRequisitionLineStatus()
        {
        }

        /// <summary>
        /// A null cancelled flag counts as false. HasError stays false here.
        /// </summary>
        public static PNBMedicalRequisitionLineStatus Load(int medicalRequisitionId, int medicalRequisitionLineId, PNBSubmissionState? submissionState, string pnpSyncDetails, Guid? pnbSyncId, bool? cancelled)
        {
            return new PNBMedicalRequisitionLineStatus
            {
                MedicalRequisitionId = medicalRequisitionId,
                MedicalRequisitionLineId = medicalRequisitionLineId,
                PNBSubmissionState = submissionState,
                PNBSyncDetails = pnpSyncDetails,
                PNBSyncId= pnbSyncId,
                Cancelled = cancelled != null && cancelled.Value
            };
        }

        /// <summary>
        /// Only the ids and the error text are set. The state and sync id stay null and Cancelled
        /// stays false, so the state mapper below returns null for this instance.
        /// </summary>
        public static PNBMedicalRequisitionLineStatus LoadError(int medicalRequisitionId, int medicalRequisitionLineId, string pnpSyncErrorDetails)
        {
            return new PNBMedicalRequisitionLineStatus
            {
                MedicalRequisitionId = medicalRequisitionId,
                MedicalRequisitionLineId = medicalRequisitionLineId,
                PNBSyncDetails = pnpSyncErrorDetails,
                HasError = true
            };
        }

        /// <summary>
        /// A line cancelled remotely that is Synced there and PendingCancel locally maps to
        /// Canceled. For any other cancelled line the local state drives the switch, otherwise the
        /// remote state does. For example, Cancelled with a local Submited gives AwaitSync, and a
        /// non-cancelled line whose remote state is null gives null.
        /// </summary>
        public ElectronicExamResultIntegrationState? GetElectronicExamResultIntegrationState(PNBSubmissionState? localState)
        {
            if (Cancelled
                && PNBSubmissionState == SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.Synced
                && localState == SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.PendingCancel)
            {
                return ElectronicExamResultIntegrationState.Canceled;
            }

            switch (Cancelled ? localState : PNBSubmissionState)
            {
                case SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.PendingSubmission:
                    return ElectronicExamResultIntegrationState.AwaitSubmission;
                case SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.SubmissionErrors:
                    return ElectronicExamResultIntegrationState.SubmissionError;
                case SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.Submited:
                    return ElectronicExamResultIntegrationState.AwaitSync;
                case SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.SyncingErrors:
                    return ElectronicExamResultIntegrationState.SyncingError;
                case SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.Synced:
                    return ElectronicExamResultIntegrationState.Synced;
                default:
                    // Null, PendingCancel and any state not listed above have no integration
                    // state.
                    return null;
            }
        }

    }

}
