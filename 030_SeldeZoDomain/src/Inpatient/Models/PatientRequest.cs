/*
 * A patient's request during an inpatient episode, moved between states by Assign, Complete and
 * the two cancel methods. Each finishing method stamps EndDate with local time, while Assign does
 * not. None of the methods checks the current state, so, for example, Complete after a cancel
 * overwrites the cancelled state and its EndDate.
 */
using System;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Inpatient.Enums;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class PatientRequest
    {
        public int Id { get; private set; }
        public DateTime? EndDate { get; set; }
        public PatientRequestState PatientRequestState { get; set; }
        public bool IsDeleted { get; private set; }
        public Guid PkInpatientEpisode { get; set; }
        public int PatientRequestConfigurationId { get; set; }
        public bool IsEmergency { get; set; }
        public string Message { get; set; }
        public int OrderSequence { get; set; }
        public Guid Pk { get; set; }

        public PatientRequest()
        {
            // Each new request gets a fresh Pk, independent of Id.
            Pk = Guid.NewGuid();
        }

        public void Assign()
        {
            PatientRequestState = PatientRequestState.Assigned;
        }
        public void Complete()
        {
            EndDate = DateTime.Now;
            PatientRequestState = PatientRequestState.Completed;
        }

        public void CancelBySystem()
        {
            EndDate = DateTime.Now;
            PatientRequestState = PatientRequestState.CancelledBySystem;
        }

        public void CancelByProfessional()
        {
            EndDate = DateTime.Now;
            PatientRequestState = PatientRequestState.CancelledByProfessional;
        }

        /// <summary>
        /// Raises OrderSequence by one per call, so 0 becomes 1, then 2; there is no upper limit or
        /// state check.
        /// </summary>
        public void Scale()
        {
            OrderSequence += 1;
        }
    }
}
