/*
 * Holds one exam inside a requisition listed by ListMDCTs. Its realization date and media file id
 * may be null.
 */
using System;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMCDTsExam
    {
        public Guid ExamId { get; set; }

        public string ExamDescription { get; set; }

        public string ExamCode { get; set; }

        public DateTime? RealizationDate { get; set; }

        public Guid? MediaFileId { get; set; }

        public string AditionalInformation { get; set; }
    }
}
