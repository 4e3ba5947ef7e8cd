/*
 * Reads, adds, removes and edits an episode's contact persons through the context's
 * DayCareEpisodeContactPerson set. Add and Remove only change tracking state, and UpdateAsync
 * edits a tracked row in place, so none of them writes until the context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class EpisodeContactPersonRepository : RepositoryBase, IEpisodeContactPersonRepository
    {
        public EpisodeContactPersonRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task<DayEpisodeContactPerson> GetAsync(int id)
        {
            // Queries by Id and returns null when no row matches.
            return await this.dbContext.DayCareEpisodeContactPerson.FirstOrDefaultAsync(x => x.Id == id);
        }

        public void Remove(DayEpisodeContactPerson episodeContactPerson)
        {
            this.dbContext.DayCareEpisodeContactPerson.Remove(episodeContactPerson);
        }

        public DayEpisodeContactPerson Add(DayEpisodeContactPerson episodeContactPerson)
        {
            // Returns the entity from the entry that Add creates, which the context now tracks as
            // added.
            return this.dbContext.DayCareEpisodeContactPerson.Add(episodeContactPerson).Entity;
        }

        public async Task UpdateAsync(DayEpisodeContactPerson episodeContactPerson)
        {
            // The row must exist, since a null result makes the first assignment throw.
            DayEpisodeContactPerson update = await this.dbContext.DayCareEpisodeContactPerson.FindAsync(episodeContactPerson.Id);
            // Only these six fields are copied; Id and any other columns keep their stored values.
            update.Name = episodeContactPerson.Name;
            update.ContactInformation = episodeContactPerson.ContactInformation;
            update.Occupation = episodeContactPerson.Occupation;
            update.Notes = episodeContactPerson.Notes;
            update.IsCohabiting = episodeContactPerson.IsCohabiting;
            update.PkFamilyRelationship = episodeContactPerson.PkFamilyRelationship;

        }
    }
}
