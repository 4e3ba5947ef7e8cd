using System;
using System.Collections.Generic;

namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// Result of a transcription: on success the requisition key and the keys of its exams, otherwise
    /// the service's error description.
    /// </summary>
    public class IssueExamTranscriptionResult
    {
        public bool Success { get; set; }
        public Guid? PkRequisition { get; set; }
        public List<Guid> PkExams { get; set; }
        public string ErrorDescription { get; set; }

        public static IssueExamTranscriptionResult CreateSuccess(Guid pkRequisition, List<Guid> pkExams)
        {
            return new IssueExamTranscriptionResult { Success = true, PkRequisition = pkRequisition, PkExams = pkExams };
        }

        public static IssueExamTranscriptionResult CreateError(string errorDescription)
        {
            return new IssueExamTranscriptionResult { Success = false, ErrorDescription = errorDescription };
        }
    }
}
