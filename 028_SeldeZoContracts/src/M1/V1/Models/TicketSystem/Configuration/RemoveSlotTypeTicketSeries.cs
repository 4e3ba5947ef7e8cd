/*
 * Ticket series and slot type ids held as public fields, neither required.
 */
namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class RemoveSlotTypeTicketSeries
    {
        public int TicketSerieId;

        public int SlotTypeId;
    }
}
