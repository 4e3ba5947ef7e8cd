/*
 * Contract that loads a single Motive by category with a nullable id and a code, or by category
 * type and a required id.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface IMotivesRepository
    {
        /// <summary>
        /// The category is combined with an optional motiveId and a motiveCode string.
        /// </summary>
        Task<Motive> GetAsync(MotiveCategory category, int? motiveId, string motiveCode);
        Task<Motive> GetByCategoryTypeAsync(MotiveCategoryType category, int motiveId);
    }
}
