/*
 * Pairs a person id with an organic unit id.
 */
namespace SeldeZo.Database.Entities.M1Organization
{
    public class PersonOrganicUnitLink
    {
        public int PersonId { get; set; }
        public int OrganicUnitId { get; set; }
    }
}
