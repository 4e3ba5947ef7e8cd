/*
 * Organic unit with an integer id, a name and a code; the public constructor creates it empty, and
 * the setters are private.
 */
namespace SeldeZo.Domain.OrganicUnits.Models 
{
    public class OrganicUnit 
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }

        public OrganicUnit() {}
    }
}
