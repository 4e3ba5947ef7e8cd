/*
 * Service contract that fetches the ParticularFinancialEntity with no arguments.
 */
using SeldeZo.Domain.Shared.Common.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Common
{
    public interface IHealthPlansService
    {
        Task<ParticularFinancialEntity> GetParticularFinancialEntityAsync();
    }
}
