/*
 * Loads a slot type either by its int id or by its Guid key.
 */
using SeldeZo.Domain.TicketSystems.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.TicketSystems.Repositories
{
    public interface ISlotTypeRepository
    {
        Task<SlotType> GetAsync(int id);

        Task<SlotType> GetByPkAsync(Guid pk);
    }
}
