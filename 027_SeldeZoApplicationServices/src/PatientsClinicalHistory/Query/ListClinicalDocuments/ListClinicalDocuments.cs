/*
 * Plain row shape for one clinical document: its id, optional date, type, description, issuer name
 * and licence number, used as the page element type of the clinical documents query.
 */
using System;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListClinicalDocuments
{
    public class ListClinicalDocuments
    {
        public int DocumentId { get; set; }
        public DateTime? DocumentDate { get; set; }
        public string DocumentType { get; set; }
        public string DocumentDescription { get; set; }
        public string DocumentIssuerName { get; set; }
        public string LicenceNumber { get; set; }
    }
}
