using SeldeZo.Domain.TicketSystems.Models;
using SeldeZo.Domain.TicketSystems.Repositories;
using System;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.TicketSystems
{
    public class TicketSerieRepository : RepositoryBase, ITicketSerieRepository
    {
        public TicketSerieRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<TicketSerie> GetByIdAsync(int id)
        {
            // Both organisations and the workstation are eagerly loaded because the mapping below
            // reads them; without these includes the navigations would be null and the mapping
            // would throw.
            var s = await dbContext.OrgSeriesSenhasQuiosquesInteractivos.Include(x => x.OrgOrganizacoes).Include(x => x.OrgQuiosquesInteractivos).Include(x => x.OrgQuiosquesInteractivos.OrgOrganizacoes).Include(x => x.OrgQuiosquesInteractivos.OrgComputadoresPostosTrabalho).FirstOrDefaultAsync(x => x.Id == id);
            if (s == null)
            {
                return null;
            }

            // The ticket system is built with the serie's own Name, not a name from the kiosk
            // record; a serie shared by all kiosks has none.
            return TicketSerie.Load(s.Pk, s.Id, s.Name, s.Tolerance, s.Advance, s.SearchAppointments, s.Order, Organization.Load(s.OrgOrganizacoes.Pk, s.OrgOrganizacoes.M1SysClKey), s.OrgQuiosquesInteractivos == null ? null : TicketSystem.Load(s.OrgQuiosquesInteractivos.Pk, s.OrgQuiosquesInteractivos.Id, s.Name, TicketSystemMachine.Load(s.OrgQuiosquesInteractivos.OrgComputadoresPostosTrabalho.Pk, s.OrgQuiosquesInteractivos.OrgComputadoresPostosTrabalho.Name), Organization.Load(s.OrgQuiosquesInteractivos.OrgOrganizacoes.Pk, s.OrgQuiosquesInteractivos.OrgOrganizacoes.M1SysClKey)));
        }

        /// <summary>
        /// Only edits the tracked entity; nothing is written until the unit of work commits.
        /// FindAsync returns null for an unknown Pk.
        /// </summary>
        public async Task UpdateAsync(TicketSerie ticketSerie)
        {
            var m = await dbContext.OrgSeriesSenhasQuiosquesInteractivos.FindAsync(ticketSerie.Pk);

            await ValidateTicketSerie(m, ticketSerie);
        }

        /// <summary>
        /// Copy the values set on a Ticket Serie onto its OrgSeriesSenhasQuiosquesInteractivos entity
        /// </summary>
        /// <param name="ticketSerieEntity">Entity to update</param>
        /// <param name="ticketSerie">Ticket Serie holding the new values</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        private async Task ValidateTicketSerie(OrgSeriesSenhasQuiosquesInteractivos ticketSerieEntity, TicketSerie ticketSerie)
        {
            // Each field is copied only when it has a value, so a null on the serie leaves the
            // stored value unchanged; this is a partial update, not a reset.
            if (ticketSerie.Tolerance != null)
            {
                ticketSerieEntity.Tolerance = ticketSerie.Tolerance.Value;
            }

            if (ticketSerie.Advance != null)
            {
                ticketSerieEntity.Advance = ticketSerie.Advance.Value;
            }

            if (ticketSerie.SearchAppointments != null)
            {
                ticketSerieEntity.SearchAppointments = ticketSerie.SearchAppointments.Value;
            }

            if (ticketSerie.Order != null)
            {
                ticketSerieEntity.Order = ticketSerie.Order.Value;
            }
        }
    }
}
