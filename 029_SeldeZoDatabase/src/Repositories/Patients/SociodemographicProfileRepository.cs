/*
 * Reads, updates and adds the sociodemographic profile of a patient, keyed by the patient's Guid
 * PkPatient. GetAsync returns a new domain object rebuilt from the stored row. UpdateAsync copies
 * the domain values onto the tracked row, and Add stages a new profile. Neither write saves
 * anything itself; both take effect when the context's changes are saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Patients
{
    public class SociodemographicProfileRepository : RepositoryBase, ISociodemographicProfileRepository
    {
        public SociodemographicProfileRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        public async Task<SociodemographicProfile> GetAsync(Guid pkPatient)
        {
            var entity = await dbContext.SociodemographicProfile
                .FirstOrDefaultAsync(x => x.PkPatient == pkPatient);

            // A patient without a profile yields null rather than an empty profile.
            if (entity == null)
                return null;

            // Load takes its values by position, so this argument order must match its parameter
            // list or fields will be swapped silently.
            return SociodemographicProfile.Load(entity.PkPatient,
                                                entity.KarnofskyPerformanceScaleId,
                                                entity.PartnerProfession,
                                                entity.HabitationTypeId,
                                                entity.HabitationConfortLevelId,
                                                entity.FreeTimeActivities,
                                                entity.SocialResponse,
                                                entity.PartnerName
                                                );
        }

        /// <summary>
        /// Overwrites all seven editable fields on the tracked row, including setting them to null;
        /// PkPatient is only used to find the row and is never changed.
        /// </summary>
        public async Task UpdateAsync(SociodemographicProfile sociodemographicProfile)
        {
            var entity = await dbContext.SociodemographicProfile
                .FirstOrDefaultAsync(x => x.PkPatient == sociodemographicProfile.PkPatient);

            entity.HabitationConfortLevelId = sociodemographicProfile.HabitationConfortLevelId;
            entity.KarnofskyPerformanceScaleId = sociodemographicProfile.KarnofskyPerformanceScaleId;
            entity.HabitationTypeId = sociodemographicProfile.HabitationTypeId;
            entity.SocialResponse = sociodemographicProfile.SocialResponse;
            entity.PartnerName = sociodemographicProfile.PartnerName;
            entity.PartnerProfession = sociodemographicProfile.PartnerProfession;
            entity.FreeTimeActivities = sociodemographicProfile.FreeTimeActivities;
        }

        /// <summary>
        /// The domain object itself is handed to the context's set and is inserted when the
        /// context's changes are saved.
        /// </summary>
        public void Add(SociodemographicProfile sociodemographicProfile)
        {
            dbContext.SociodemographicProfile.Add(sociodemographicProfile);
        }
    }
}
