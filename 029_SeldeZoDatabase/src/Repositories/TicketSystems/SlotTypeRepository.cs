/*
 * Loads slot types from StdTiposSlotsMarcacoes either by numeric Id or by Guid Pk and maps the
 * found row into a SlotType domain model. Both lookups return null when nothing matches and build
 * the model from the same four columns.
 */
using SeldeZo.Domain.TicketSystems.Repositories;
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.TicketSystems.Models;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Repositories.TicketSystems
{
    public class SlotTypeRepository : RepositoryBase, ISlotTypeRepository
    {
        public SlotTypeRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<SlotType> GetAsync(int id)
        {
            // FirstOrDefaultAsync takes the first matching row, so a duplicated Id does not throw
            // here.
            StdTiposSlotsMarcacoes s = await dbContext.StdTiposSlotsMarcacoes.FirstOrDefaultAsync(x => x.Id == id);
            if (s == null)
            {
                return null;
            }

            return SlotType.Load(s.Pk, s.Id, s.Name, s.Billable);
        }

        public async Task<SlotType> GetByPkAsync(Guid pk)
        {
            StdTiposSlotsMarcacoes s = await dbContext.StdTiposSlotsMarcacoes.FirstOrDefaultAsync(x => x.Pk == pk);
            if (s == null)
            {
                return null;
            }

            return SlotType.Load(s.Pk, s.Id, s.Name, s.Billable);
        }
    }
}
