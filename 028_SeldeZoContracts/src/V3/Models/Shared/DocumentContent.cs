/*
 * Document text paired with its content type; neither property is validated.
 */
namespace SeldeZo.Contracts.V3.Models.Shared
{
    public class DocumentContent
    {
        public string ContentType { get; set; }
        public string Text { get; set; }
    }
}
