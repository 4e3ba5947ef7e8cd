using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Health problems can be looked up either by integer id or by string code.
    /// </summary>
    public interface IHealthProblemsRepository
    {
        /// <summary>
        ///     Returns health problem by id
        /// </summary>
        /// <param name="id">Id of health problem to return</param>
        /// <returns>Health problem</returns>
        Task<HealthProblem> GetByIdAsync(int id);

        /// <summary>
        ///     Returns health problem by code
        /// </summary>
        /// <param name="code">Health Problem Code</param>
        /// <returns>healthProblem</returns>
        Task<HealthProblem> GetByCodeAsync(string code);
    }
}
