/*
 * Media kinds holding the same eight ordinals, 0 to 7, as MediaContentType.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum MediaType
    {
        NA,
        ImagemNaoCodificada,
        ImagemDICOM,
        Som,
        Video,
        PDF,
        Excel,
        URL
    }
}
