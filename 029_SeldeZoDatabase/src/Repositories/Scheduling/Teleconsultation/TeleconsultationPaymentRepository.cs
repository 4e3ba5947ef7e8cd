/*
 * Adds and fetches teleconsultation payments, loading with each one its claim and, through
 * ThenInclude, that claim's waiting room; the claim's AppUser is not loaded here.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationPaymentRepository : RepositoryBase, ITeleconsultationPaymentRepository
    {
        public TeleconsultationPaymentRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// Marks the payment for insertion in the context until changes are saved.
        /// </summary>
        public void Add(TeleconsultationPayment teleconsultationPayment)
        {
            dbContext.TeleconsultationPayments.Add(teleconsultationPayment);
        }

        public async Task<TeleconsultationPayment> GetByIdAsync(int paymentId)
        {
            return await dbContext.TeleconsultationPayments
                .Include(x => x.TeleconsultationClaim)
                .ThenInclude(x => x.WaitingRoom)
                .FirstOrDefaultAsync(x => x.Id == paymentId);
        }

        /// <summary>
        /// Looks a payment up by its claim rather than its own id; the query has no ordering, so if
        /// several payments share the claim, which one is returned is not fixed, and null comes
        /// back if none exist.
        /// </summary>
        public async Task<TeleconsultationPayment> GetByTeleconsultationClaimIdAsync(int teleconsultationClaimId)
        {
            return await dbContext.TeleconsultationPayments
                .Include(x => x.TeleconsultationClaim)
                .ThenInclude(x => x.WaitingRoom)
                .FirstOrDefaultAsync(x => x.TeleconsultationClaimId == teleconsultationClaimId);
        }
    }
}
