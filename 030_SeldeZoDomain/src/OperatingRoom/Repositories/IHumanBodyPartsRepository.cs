using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Body parts are keyed by a short id, so callers must pass a short rather than an int.
    /// </summary>
    public interface IHumanBodyPartsRepository
    {
        /// <summary>
        /// Returns a part of the human body by id
        /// </summary>
        /// <returns></returns>
        Task<HumanBodyParts> GetByIdAsync(short id);

        /// <summary>
        /// Lists all parts of the human body
        /// </summary>
        /// <returns></returns>
        Task<List<HumanBodyParts>> ListAllAsync();

    }
}
