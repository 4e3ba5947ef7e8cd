/*
 * Records an external contact linked to an inpatient episode: whether they receive clinical
 * updates, the code used to verify them, and their evaluations. The constructor stamps local time
 * and the Normal record state. After that, the only changes offered are marking the contact
 * verified and appending evaluations.
 */
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class InpatientEpisodeExternalContact
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public DateTime CreationDate { get; private set; }
        public long CreateUser { get; private set; }
        public RecordState RecordState { get; private set; }
        public Guid PkInpatientEpisode { get; private set; }
        public Guid PkPatientExternalContact { get; private set; }
        public bool ReceiveClinicalUpdates { get; private set; }
        public bool ContactVerified { get; private set; }
        public string ValidationCode { get; private set; }

        /// <summary>
        /// Evaluations sit in a private list and are exposed through a read-only wrapper, so
        /// additions must go through AddEvaluation.
        /// </summary>
        private List<InpatientEpisodeExternalContactEvaluation> evaluations = new List<InpatientEpisodeExternalContactEvaluation>();
        public IReadOnlyCollection<InpatientEpisodeExternalContactEvaluation> Evaluations => evaluations.AsReadOnly();

        public InpatientEpisodeExternalContact(
            Guid pkInpatientEpisode,
            Guid pkPatientExternalContact,
            bool receiveClinicalUpdates,
            string validationCode,
            long createUser
          )
        {
            RecordState = RecordState.Normal;
            // DateTime.Now is local machine time, not UTC.
            CreationDate = DateTime.Now;
            PkInpatientEpisode = pkInpatientEpisode;
            PkPatientExternalContact = pkPatientExternalContact;
            ReceiveClinicalUpdates = receiveClinicalUpdates;
            ValidationCode = validationCode;
            CreateUser = createUser;
        }

        /// <summary>
        /// One-way: nothing here sets ContactVerified back to false, and ValidationCode is left
        /// unchanged.
        /// </summary>
        public void MarkContactHasVerified()
        {
            ContactVerified = true;
        }

        public void AddEvaluation(InpatientEpisodeExternalContactEvaluation evaluation)
        {
            // No null or duplicate check, so the same evaluation can be added twice.
            evaluations.Add(evaluation);
        }
    }
}
