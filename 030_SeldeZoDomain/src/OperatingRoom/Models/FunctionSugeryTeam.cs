/*
 * Named role in a surgery team, with an integer id and a name that are read-only from outside.
 */
namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class FunctionSugeryTeam
    {
        public int Id { get; private set; }
        public string Name { get; private set; }

        public FunctionSugeryTeam() { }
    }
}
