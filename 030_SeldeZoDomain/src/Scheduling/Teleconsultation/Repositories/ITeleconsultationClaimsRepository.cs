/*
 * Claims repository: lists the claims of one teleconsultation, fetches a single claim by id, and
 * registers new claims.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationClaimsRepository
    {
        Task<List<TeleconsultationClaim>> GetByTeleconsultationIdAsync(int id);
        Task<TeleconsultationClaim> GetByIdAsync(int id);
        /// <summary>
        /// Add is synchronous and returns nothing, unlike the two reads.
        /// </summary>
        void Add(TeleconsultationClaim teleconsultationClaim);
    }
}
