/*
 * Finds an inpatient episode's external contact by the pairing code a caller presents, comparing
 * it with the stored ValidationCode.
 */
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class InpatientEpisodeExternalContactRepository : RepositoryBase, IInpatientEpisodeExternalContactRepository
    {
        public InpatientEpisodeExternalContactRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Returns null when no contact has that code. If several contacts match, only one of them
        /// is returned.
        /// </summary>
        public async Task<InpatientEpisodeExternalContact> GetByPairingCodeAsync(string pairingCode)
        {
            return await dbContext.InpatientEpisodeExternalContacts.FirstOrDefaultAsync(x => x.ValidationCode == pairingCode);
        }
    }
}
