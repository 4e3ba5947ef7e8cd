/*
 * Describes a transcribed exam requisition as plain settable data: a header with date, issuer name
 * and patient, encounter, requester and organization keys, plus a list of exams, each with its own
 * date, procedure key, code, name, quantity and notes.
 */
using System;
using System.Collections.Generic;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// An exam requisition issued elsewhere and transcribed here, with its exams.
    /// </summary>
    public class IssueExamTranscription
    {
        public DateTime Date { get; set; }
        public string OriginalIssuerName { get; set; }
        public Guid PkPatient { get; set; }
        public Guid PkEncounter { get; set; }
        public Guid PkRequesterPerson { get; set; }
        public Guid PkExecutionOrganization { get; set; }
        /// <summary>
        /// Exams starts null, so a list must be assigned before adding rows.
        /// </summary>
        public List<IssueExamTranscriptionDetail> Exams { get; set; }
    }

    /// <summary>
    /// One transcribed exam.
    /// </summary>
    public class IssueExamTranscriptionDetail
    {
        public DateTime Date { get; set; }
        public Guid PkClinicalProcedure { get; set; }
        public string ClinicalProcedureCode { get; set; }
        public string ClinicalProcedureName { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities are kept exactly.
        /// </summary>
        public decimal Quantity { get; set; }
        public string Observations { get; set; }
    }
}
