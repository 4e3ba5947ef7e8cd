/*
 * Plain data shape for one organization row: numeric id, display name and code.
 */
namespace SeldeZo.Application.Services.Organizations.Common.Models
{
    public class Organization
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }
    }
}
