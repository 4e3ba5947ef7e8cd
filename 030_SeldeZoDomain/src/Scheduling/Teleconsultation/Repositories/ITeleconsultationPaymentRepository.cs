/*
 * Payment repository: adds a teleconsultation payment and finds one by its own id or by the claim
 * it belongs to.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationPaymentRepository
    {
        void Add(TeleconsultationPayment teleconsultationPayment);
        /// <summary>
        /// Returns a single payment for a claim id, not a list.
        /// </summary>
        Task<TeleconsultationPayment> GetByTeleconsultationClaimIdAsync(int teleconsultationClaimId);
        Task<TeleconsultationPayment> GetByIdAsync(int paymentId);
    }
}
