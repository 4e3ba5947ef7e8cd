/*
 * Stages new professional occupations on the database context and looks them up by code or by Pk,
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
    public class ProfessionalOccupationsRepository : RepositoryBase, IProfessionalOccupationsRepository
    {
        public ProfessionalOccupationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(ProfessionalOccupation professionalState)
        {
            // The occupation is only tracked here; it is inserted when the context is saved.
            dbContext.ProfessionalOccupations.Add(professionalState);
        }

        public Task<ProfessionalOccupation> GetByCodeAsync(string code)
        {
            // Both lookups use SingleOrDefaultAsync, so a duplicated code or Pk throws instead of
            // picking one row.
            return dbContext.ProfessionalOccupations.SingleOrDefaultAsync(x => x.Code == code);
        }

        public Task<ProfessionalOccupation> GetByPkAsync(Guid professionalOccupationPk)
        {
            return dbContext.ProfessionalOccupations.SingleOrDefaultAsync(x => x.Pk == professionalOccupationPk);
        }
    }
}
