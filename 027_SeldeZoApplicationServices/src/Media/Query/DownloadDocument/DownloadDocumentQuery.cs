/*
 * Describes a request to fetch one issued document by its integer id for a user, and the Document
 * result: its Name and PatientId are read from the database, and its Data bytes are set
 * afterwards.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Media.Query.DownloadDocument
{
    public class DownloadDocumentQuery : IRequest<ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>>
    {
        public DownloadDocumentQuery(int documentId, long userId)
        {
            DocumentId = documentId;
            UserId = userId;
        }

        public int DocumentId { get; }
        /// <summary>
        /// This setter is internal, so code in the same assembly can replace the user id given to
        /// the constructor before the request is handled.
        /// </summary>
        public long UserId { get; internal set; }
    }

    public class Document
    {
        public string Name { get; set; }
        public int PatientId { get; set; }
        public byte[] Data { get; set; }
    }
}
