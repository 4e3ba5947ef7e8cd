using System;
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.AnatomicPathology.Models
{
    /// <summary>
    /// Requisition sent to the laboratory: the HL7 OML^O21 order and the entity it is sent for.
    /// </summary>
    public class LaboratoryRequisitionRequest
    {
        public string ExternalEntityCode { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Laboratory's reply to a requisition: its numbers for the requisition and for the exam.
    /// </summary>
    public class LaboratoryRequisitionReply
    {
        public string RequisitionNumber { get; set; }
        public string PatientClinicalProcedureNumber { get; set; }
    }

    /// <summary>
    /// Request for the results of the given laboratory orders.
    /// </summary>
    public class LaboratoryResultsRequest
    {
        public string ExternalEntityCode { get; set; }
        public List<string> OrderIds { get; set; }
    }

    /// <summary>
    /// Laboratory's results: the reports and the malignancy classifications.
    /// </summary>
    public class LaboratoryResultsReply
    {
        public List<LaboratoryReport> Reports { get; set; }
        public List<LaboratoryMalignancyResult> MalignancyResults { get; set; }
    }

    public class LaboratoryReport
    {
        public string Code { get; set; }
        public string Title { get; set; }
        public DateTime Date { get; set; }
        /// <summary>Base64 of the PDF.</summary>
        public string PdfContent { get; set; }
        public string TextContent { get; set; }
    }

    public class LaboratoryMalignancyResult
    {
        public DateTime ObservationDate { get; set; }
        /// <summary>1 benign, 2 pre-malignant, 3 malignant.</summary>
        public byte Result { get; set; }
    }
}
