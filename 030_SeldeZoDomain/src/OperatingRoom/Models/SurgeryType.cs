/*
 * Surgery type with a short id, a name and a deletion flag, all read-only from outside.
 */
namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryType
    {
        public short Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Name { get; private set; }
    }
}
