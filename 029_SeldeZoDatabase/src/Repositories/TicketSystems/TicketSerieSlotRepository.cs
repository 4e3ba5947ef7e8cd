/*
 * Manages the link rows that tie a ticket serie to a slot type in
 * OrgSeriesSenhasQuiosquesTiposSlotMarcacoes. Add and Remove only stage changes on the shared
 * context, and nothing is written until SaveChanges runs on that context, as the unit of work's
 * commit does. The lookup matches on both the serie's Pk and the slot type's Pk, and builds its
 * result from the objects passed in rather than reloading them.
 */
using SeldeZo.Domain.TicketSystems.Models;
using SeldeZo.Domain.TicketSystems.Repositories;
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Contexts;

namespace SeldeZo.Database.Repositories.TicketSystems
{
    public class TicketSerieSlotRepository : RepositoryBase, ITicketSerieSlotRepository
    {
        public TicketSerieSlotRepository(GarvaTecContext dbContext) : base(dbContext) { }
        public void Add(TicketSerieSlot TicketSerieSlot)
        {
            // Only the two foreign Pks are set here; the link row's own Pk is not assigned by this
            // method.
            OrgSeriesSenhasQuiosquesTiposSlotMarcacoes entity = new OrgSeriesSenhasQuiosquesTiposSlotMarcacoes() { 
                PkTicketSerie = TicketSerieSlot.TicketSerie.Pk,
                PkSlotType = TicketSerieSlot.SlotType.Pk
            };
            dbContext.OrgSeriesSenhasQuiosquesTiposSlotMarcacoes.Add(entity);
        }

        public async Task<TicketSerieSlot> GetSeriesSlotTypeByTicketSeriesSlotTypeAsync(TicketSerie TicketSeries, SlotType SlotType)
        {
            OrgSeriesSenhasQuiosquesTiposSlotMarcacoes e = await dbContext.OrgSeriesSenhasQuiosquesTiposSlotMarcacoes.FirstOrDefaultAsync(x => x.PkTicketSerie == TicketSeries.Pk && x.PkSlotType == SlotType.Pk);
            if (e == null)
            {
                return null;
            }

            // The serie and slot type given by the caller are reused as they are, so only the
            // link's Pk comes from the database.
            return TicketSerieSlot.Load(e.Pk, TicketSeries, SlotType);
        }

        public async Task Remove(TicketSerieSlot TicketSerieSlot)
        {
            // The row to remove is found by the slot's Pk, so the slot must carry the Pk of a
            // stored link.
            OrgSeriesSenhasQuiosquesTiposSlotMarcacoes e = await dbContext.OrgSeriesSenhasQuiosquesTiposSlotMarcacoes.FirstOrDefaultAsync(x => x.Pk == TicketSerieSlot.Pk);
            dbContext.OrgSeriesSenhasQuiosquesTiposSlotMarcacoes.Remove(e);
        }
    }
}
