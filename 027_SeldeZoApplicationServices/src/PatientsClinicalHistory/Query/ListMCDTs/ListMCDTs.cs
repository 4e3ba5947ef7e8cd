/*
 * Requisition row that Dapper fills from the columns before ExamId in the MCDT query. The handler
 * sets ExamsList to a single-exam list for each SQL row.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMCDTs
    {
        public Guid RequisitionId { get; set; }

        public DateTime RequisitionDate { get; set; }
        
        public DateTime? ExpectedRealizationDate { get; set; }

        public string RequisitionNumber { get; set; }

        public string RequisitionType { get; set; }

        public string RequisitionState { get; set; }

        public string RequisitionIssuer { get; set; }

        public List<ListMCDTsExam> ExamsList { get; set; }

        public string RequisitionMotive { get; set; }
    }
}
