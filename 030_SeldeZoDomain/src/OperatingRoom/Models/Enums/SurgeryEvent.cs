/*
 * Events in a surgery, as short values 1 to 7 from Call to Recovery; 0 names no member.
 */
namespace SeldeZo.Domain.OperatingRoom.Models.Enums
{
    public enum SurgeryEvent : short
    {
        Call = 1,
        OperatingRoom = 2,
        OperatingTable = 3,
        AnesthesiaInduction = 4,
        Anesthesia = 5,
        Surgery = 6,
        Recovery = 7
    }
}
