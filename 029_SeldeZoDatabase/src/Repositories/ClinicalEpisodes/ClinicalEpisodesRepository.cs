/*
 * Reads clinical episodes and their billing data from the EF Core context and maps them into
 * domain ClinicalEpisode objects. It also copies a domain episode's claim number and financial
 * entity back onto the tracked row. Both lookups use the same eager-load chain and the same
 * mapping through ClinicalEpisode.Load and ClinicalEpisodeBilling.Load.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.ClinicalEpisodes
{
    public class ClinicalEpisodesRepository : RepositoryBase, IClinicalEpisodesRepository
    {
        public ClinicalEpisodesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Returns the first episode whose PkAppointment matches, or null when none does. The
        /// billing row and its linked CliPlanosSaudeUtentes row are eager-loaded so that the
        /// mapping below can read them.
        /// </summary>
        public async Task<ClinicalEpisode> GetByAppointmentIdAsync(long appointmentId)
        {
            var result = await dbContext.ClinicalEpisodes
                .Include(x => x.ClinicalEpisodeBilling)
                .ThenInclude(x => x.CliPlanosSaudeUtentes)
                .FirstOrDefaultAsync(x => x.PkAppointment == appointmentId);

            // A billing object is built even when the episode has no billing row. In that case the
            // null-conditional reads give null for the plan key, the entity and the claim number,
            // so the domain episode carries a billing that holds only the episode Pk.
            return result == null ? null :
                    ClinicalEpisode.Load(
                        result.PkAppointment,
                        result.Pk,
                        result.PkPatient,
                        result.OrganizationId,
                        ClinicalEpisodeBilling.Load(
                            result.Pk,
                            result.ClinicalEpisodeBilling?.CliPlanosSaudeUtentes?.M1SysClKey,
                            result.ClinicalEpisodeBilling?.PkEntity,
                            result.ClinicalEpisodeBilling?.ClaimNumber)
                        );
        }

        public async Task<ClinicalEpisode> GetByEpisodePkAsync(Guid episodePk)
        {
            var result = await dbContext.ClinicalEpisodes
                .Include(x => x.ClinicalEpisodeBilling)
                .ThenInclude(x => x.CliPlanosSaudeUtentes)
                .FirstOrDefaultAsync(x => x.Pk == episodePk);
            return result == null ? null :
                    ClinicalEpisode.Load(
                        result.PkAppointment,
                        result.Pk,
                        result.PkPatient,
                        result.OrganizationId,
                        ClinicalEpisodeBilling.Load(
                            result.Pk,
                            result.ClinicalEpisodeBilling?.CliPlanosSaudeUtentes?.M1SysClKey,
                            result.ClinicalEpisodeBilling?.PkEntity,
                            result.ClinicalEpisodeBilling?.ClaimNumber)
                        );
        }

        /// <summary>
        /// Only changes the tracked entity and does not call SaveChanges, so the new values reach
        /// the database only when the context is saved.
        /// </summary>
        public async Task UpdateAsync(ClinicalEpisode clinicalEpisode)
        {
            var entity = await dbContext.ClinicalEpisodes
                .Include(x => x.ClinicalEpisodeBilling)
                .FirstOrDefaultAsync(x => x.Pk == clinicalEpisode.Pk);

            entity.ClinicalEpisodeBilling.ClaimNumber = clinicalEpisode.ClinicalEpisodeBilling.ClaimNumber;
            entity.ClinicalEpisodeBilling.PkEntity = clinicalEpisode.ClinicalEpisodeBilling.FinancialEntityId;
        }
    }
}
