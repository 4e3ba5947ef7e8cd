/*
 * Row shape that Dapper fills by column alias from the generic documents SQL; extra selected
 * columns such as RowNum have no property and are ignored.
 */
using System;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListGenericDocuments
{
    public class ListGenericDocuments
    {
        public int DocumentId { get; set; }
        public DateTime? DocumentDate { get; set; }
        public string DocumentType { get; set; }
        public string DocumentDescription { get; set; }
        public string DocumentIssuerName { get; set; }
    }
}
