/*
 * Kinds of media content, with the same ordinals as MediaType, from NA at 0 to URL at 7.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum MediaContentType
    {
        NA,
        NotCodedImage,
        DicomImage,
        Sound,
        Video,
        PDF,
        Excel,
        URL
    }
}
