/*
 * An email attachment's file name, file type and content bytes, optionally linked to an issued
 * document by id.
 */
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class EmailAttachment
    {
        public string FileName { get; set; }

        public EmailAttachmentFileType FileType { get; set; }
        
        public byte[] FileData { get; set; }

        public int? IssuedDocumentId { get; set; }
    }
}
