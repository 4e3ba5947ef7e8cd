/*
 * Holds a file's name and bytes for an update, without an external id.
 */
namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class UpdateFileItem
    {
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
    }
}
