/*
 * Plain mutable pair of a financial entity's id and name.
 */
namespace SeldeZo.Domain.Shared.Common.Models
{
    public class ParticularFinancialEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
