/*
 * File formats an email attachment may declare, with PDF as 0.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum EmailAttachmentFileType
    {
        PDF,
        RTF,
        ZIP,
        GIF,
        JPG,
        TXT,
        HTML,
        XML
    }
}
