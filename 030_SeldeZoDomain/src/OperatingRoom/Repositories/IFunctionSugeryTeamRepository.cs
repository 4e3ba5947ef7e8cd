using System.Threading.Tasks;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Read-only lookup of surgery team functions, keyed by an integer id.
    /// </summary>
    public interface IFunctionSugeryTeamRepository
    {
        /// <summary>
        ///     Gets FunctionSugeryTeam by id
        /// </summary>
        /// <param name="id">FunctionSugeryTeam id</param>
        /// <returns>Instance of FunctionSugeryTeam</returns>
        Task<FunctionSugeryTeam> GetByIdAsync(int id);
    }
}
