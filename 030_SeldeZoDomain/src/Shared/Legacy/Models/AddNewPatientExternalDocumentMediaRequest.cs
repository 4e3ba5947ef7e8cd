/*
 * Pairs one media item's metadata with its raw content for a single add request.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class AddNewPatientExternalDocumentMediaRequest
    {
        public MediaMetaData Metadata { get; set; }

        public MediaData MediaData { get; set; }
    }
}
