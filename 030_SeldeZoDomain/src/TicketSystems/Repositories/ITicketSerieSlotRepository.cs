/*
 * Links ticket series to slot types. Add is synchronous and returns nothing, while Remove and the
 * lookup by series and slot type both return tasks to await.
 */
using SeldeZo.Domain.TicketSystems.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.TicketSystems.Repositories
{
    public interface ITicketSerieSlotRepository
    {
        void Add(TicketSerieSlot TicketSerieSlot);

        Task Remove(TicketSerieSlot TicketSerieSlot);

        Task<TicketSerieSlot> GetSeriesSlotTypeByTicketSeriesSlotTypeAsync(TicketSerie TicketSeries, SlotType SlotType);
    }
}
