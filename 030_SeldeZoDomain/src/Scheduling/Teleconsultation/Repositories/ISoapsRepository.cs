/*
 * Contract that loads a single Soap record by its integer id.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ISoapsRepository
    {
        Task<Soap> GetByIdAsync(int soapId);
    }
}
