/*
 * Stages new professional categories on the database context and looks them up by name or by Pk,
 * returning null when none matches.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class ProfessionalCategoriesRepository : RepositoryBase, IProfessionalCategoriesRepository
    {
        public ProfessionalCategoriesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(ProfessionalCategory professionalState)
        {
            // The category is only tracked here; it is written when the context saves.
            dbContext.ProfessionalCategories.Add(professionalState);
        }

        public Task<ProfessionalCategory> GetByNameAsync(string name)
        {
            // SingleOrDefaultAsync throws if two categories share the name, unlike the Pk lookup
            // below, which takes the first match.
            return dbContext.ProfessionalCategories.SingleOrDefaultAsync(x => x.Name == name);
        }

        public Task<ProfessionalCategory> GetByPkAsync(Guid professionalCategoryPk)
        {
            return dbContext.ProfessionalCategories.FirstOrDefaultAsync(x => x.Pk == professionalCategoryPk);
        }
    }
}
