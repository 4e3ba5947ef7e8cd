using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Repositories;

namespace SeldeZo.Database.Repositories.Shared.Definition
{
    /// <summary>
    /// Repository that contains all interactions with [STD_DefinitionsForSettings] table
    /// </summary>
    public class DefinitionsRepository : RepositoryBase, IDefinitionsRepository
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbContext">DbContext from the Database Context</param>
        /// <param name="mapper">Mapper from AutoMapper</param>
        public DefinitionsRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
        }

        /// <summary>
        /// Search for a definition by Id
        /// </summary>
        /// <param name="definitionId">Single dimension tags' id</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public async Task<Domain.Shared.Definition.Models.Definition> GetByIdAsync(int definitionId)
        {
            // FindAsync looks up by primary key and returns an entity already tracked by the
            // context without querying; null when not found.
            return await dbContext.Definitions.FindAsync(definitionId);
        }
    }
}
