/*
 * Describes a request for one stored patient attachment, found by its Guid key, for a given user,
 * and the Attachment result that the handler fills directly from a single database row.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Media.Models.Enums;

namespace SeldeZo.Application.Services.Media.Query.DownloadPatientAttachment
{
    public class DownloadPatientAttachmentQuery : IRequest<ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>>
    {
        public DownloadPatientAttachmentQuery(Guid pkAttachment, long userId)
        {
            PkAttachment = pkAttachment;
            UserId = userId;
        }

        public Guid PkAttachment { get; }
        public long UserId { get; }
    }
    public class Attachment
    {
        public string Name { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// The handler compares this value to decide whether the attachment can be downloaded. Only
        /// PDF and Imagem_Nao_Codificada pass.
        /// </summary>
        public MediaType MediaType { get; set; }
        public byte[] Data { get; set; }
    }
}
