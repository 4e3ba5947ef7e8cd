/*
 * Holds one requisition returned by ListMDCTsQuery: its dates, number, type, state, issuer, motive
 * and exams.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMDCTs
    {
        public Guid RequisitionId { get; set; }

        public DateTime RequisitionDate { get; set; }

        public DateTime? ExpectedRealizationDate { get; set; }

        public string RequisitionNumber { get; set; }

        public string RequisitionType { get; set; }

        public string RequisitionState { get; set; }

        public string RequisitionIssuer { get; set; }

        /// <summary>
        /// ExamsList has no initialiser, so it stays null until a caller assigns it.
        /// </summary>
        public List<ListMCDTsExam> ExamsList { get; set; }

        public string RequisitionMotive { get; set; }
    }
}
