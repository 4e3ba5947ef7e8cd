/*
 * Contract to find an inpatient episode external contact by its pairing code string.
 */
using SeldeZo.Domain.Inpatient.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IInpatientEpisodeExternalContactRepository
    {
        Task<InpatientEpisodeExternalContact> GetByPairingCodeAsync(string pairingCode);
    }
}
