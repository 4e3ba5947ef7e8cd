/*
 * Loads one Definition by integer id. It is qualified as Models.Definition because an enclosing
 * namespace is also named Definition.
 */
using SeldeZo.Domain.Shared.Definition.Models;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Definition.Repositories
{
    public interface IDefinitionsRepository
    {
        Task<Models.Definition> GetByIdAsync(int definitionId);
    }
}
