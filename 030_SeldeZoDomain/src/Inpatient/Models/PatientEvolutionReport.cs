/*
 * A progress report written by a user for an inpatient episode, with optional attachments and a
 * read flag. The constructor sets only the episode, the text and the author. CreationDate, PkShift
 * and SentToExternalContacts are not set by it, and their setters are private.
 */
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class PatientEvolutionReport
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public long CreateUser { get; private set; }
        public DateTime CreationDate { get; private set; }
        public string Report { get; private set; }
        public bool SentToExternalContacts { get; private set; }
        public Guid? PkShift { get; private set; }
        public Guid PkInpatientEpisode { get; private set; }
        public bool IsRead { get; private set; }

        /// <summary>
        /// Attachments can be added only through AddAttachment; the exposed collection is a
        /// read-only wrapper.
        /// </summary>
        private readonly List<PatientEvolutionReportAttachment> reportAttachments = new List<PatientEvolutionReportAttachment>();
        public IReadOnlyCollection<PatientEvolutionReportAttachment> ReportAttachments => reportAttachments.AsReadOnly();

        public PatientEvolutionReport(
            long createUser,
            Guid pkInpatientEpisode,
            string report)
        {
            PkInpatientEpisode = pkInpatientEpisode;
            Report = report;
            CreateUser = createUser;
        }

        /// <summary>
        /// Nothing here clears IsRead again.
        /// </summary>
        public void MarkAsRead()
        {
            IsRead = true;
        }

        /// <summary>
        /// No null or duplicate check on the attachment.
        /// </summary>
        public void AddAttachment(PatientEvolutionReportAttachment attachment)
        {
            reportAttachments.Add(attachment);
        }
    }
}
