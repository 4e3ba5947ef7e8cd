/*
 * Describes a request to fetch a billing sub-report for an issued document by its integer id for a
 * user. The DocumentSubReport result also carries the document and patient Guid keys that the
 * legacy call needs.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Media.Query.DownloadDocument;

namespace SeldeZo.Application.Services.Media.Query.DownloadPatientDocumentSubReport
{
    public class DownloadPatientDocumentSubReportQuery : IRequest<ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>>
    {
        public DownloadPatientDocumentSubReportQuery(int documentId, long userId)
        {
            DocumentId = documentId;
            UserId = userId;
        }

        public int DocumentId { get; }
        public long UserId { get; internal set; }
    }

    public class DocumentSubReport
    {
        public string Name { get; set; }
        /// <summary>
        /// Read from the document row's Pk column, and passed with PatientPk to the legacy service
        /// instead of the integer DocumentId.
        /// </summary>
        public Guid DocumentPk { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// The patient's Guid key, which is distinct from the integer PatientId. The handler uses
        /// PatientId for the permission check and this key for generating the report.
        /// </summary>
        public Guid PatientPk { get; set; }
        public byte[] Data { get; set; }
    }
}
