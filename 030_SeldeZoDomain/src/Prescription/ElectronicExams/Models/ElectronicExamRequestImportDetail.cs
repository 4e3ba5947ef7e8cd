/*
 * Tracks whether one imported exam request detail has been sent to the external system, together
 * with its PNB submission state and sync details. Instances come from Load or an ORM through the
 * private constructor.
 */
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class ElectronicExamRequestImportDetail
    {
        public int Id { get; private set; }
        public int ElectronicExamRequestImportId { get; private set; }
        public bool? SentToExternalSystem { get;  set; }
        public DateTime? SentDate { get;  set; }
        public PNBSubmissionState? PNBSubmissionState { get;  set; }
        public string PNBSyncDetails { get;  set; }

        private ElectronicExamRequestImportDetail()
        {
        }

        /// <summary>
        /// Copies stored values back into an instance without changing them. This differs from
        /// SetPNBSyncState, which derives SentDate and SentToExternalSystem from the state.
        /// </summary>
        public static ElectronicExamRequestImportDetail Load(int id, int electronicExamRequestImportId, bool? sentToExternalSystem, DateTime? sentDate, PNBSubmissionState submissionState, string syncDetails)
        {
            return  new ElectronicExamRequestImportDetail
            {
                Id = id,
                ElectronicExamRequestImportId = electronicExamRequestImportId,
                SentDate = sentDate,
                SentToExternalSystem = sentToExternalSystem,
                PNBSubmissionState = submissionState,
                PNBSyncDetails = syncDetails
            };
        }

        /// <summary>
        /// Always clears the sent flag and date first. For example, SyncingErrors leaves SentDate
        /// null and SentToExternalSystem false, and only Synced stamps the current local time and
        /// sets the flag.
        /// </summary>
        public void SetPNBSyncState(PNBSubmissionState? state, string stateDetails)
        {
            this.PNBSubmissionState = state;
            this.PNBSyncDetails = stateDetails;
            this.SentDate = null;
            this.SentToExternalSystem = false;

            if (state.HasValue && state == SeldeZo.Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.Synced)
            {
                this.SentDate = DateTime.Now;
                this.SentToExternalSystem = true;
            }
        }
    }
}
