/*
 * Reads a ticket series by int id and saves changes to it through UpdateAsync.
 */
using SeldeZo.Domain.TicketSystems.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.TicketSystems.Repositories
{
    public interface ITicketSerieRepository
    {
        Task<TicketSerie> GetByIdAsync(int id);

        Task UpdateAsync(TicketSerie ticketSerie);
    }
}
