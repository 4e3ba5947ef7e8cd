/*
 * Loads Installation domain objects from SysInstalacoes, either by installation key or by a user's
 * SQL username. GetByUserAsync finds the installation key through the user's Pk_instalacao and
 * then calls GetByIdAsync, so both paths build the object the same way.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Patients
{
    public class InstallationsRepository : RepositoryBase, IInstallationsRepository
    {
        public InstallationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Installation> GetByIdAsync(short installationId)
        {
            // AsNoTracking is used because the entity is only read; SingleOrDefaultAsync throws if
            // more than one row has this key.
            var entity = await dbContext.SysInstalacoes
                .AsNoTracking()
                .SingleOrDefaultAsync(x => x.M1SysClKey == installationId);
            
            // The stored visibility number is cast to PatientVisibilityLevel, and a missing
            // full-text flag becomes false.
            return Installation.Load(entity.M1SysClKey, (SeldeZo.Domain.Shared.Models.Enums.PatientVisibilityLevel)entity.Nivel_visibilidade_utentes.Value, entity.Full_text_search_activo.GetValueOrDefault());
        }

        public async Task<Installation> GetByUserAsync(long userId)
        {
            // The join matches users to installations on Pk_instalacao = Pk but returns
            // M1SysClKey, the key GetByIdAsync searches on; if no user matches,
            // FirstOrDefaultAsync yields 0.
            var installationId = await dbContext.OrgUtilizadores
                .Where(x => x.SQL_username == userId)
                .AsNoTracking()
                .Join(dbContext.SysInstalacoes, u => u.Pk_instalacao, i => i.Pk, (u, i) => i.M1SysClKey)
                .FirstOrDefaultAsync();
            return await GetByIdAsync(installationId);
        }
    }
}
