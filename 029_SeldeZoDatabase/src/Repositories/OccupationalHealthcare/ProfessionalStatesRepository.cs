/*
 * Stages new professional states on the database context and finds them by code or by Pk, yielding
 * null when no row matches.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class ProfessionalStatesRepository : RepositoryBase, IProfessionalStatesRepository
    {
        public ProfessionalStatesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(ProfessionalState professionalState)
        {
            // The state is only tracked; nothing is written until the context saves.
            dbContext.ProfessionalStates.Add(professionalState);
        }

        public async Task<ProfessionalState> GetByCodeAsync(string code)
        {
            // A code shared by more than one state makes SingleOrDefaultAsync throw, and the Pk
            // lookup below behaves the same way.
            return await dbContext.ProfessionalStates.SingleOrDefaultAsync(x => x.Code == code);
        }

        public async Task<ProfessionalState> GetByPkAsync(Guid pk)
        {
            return await dbContext.ProfessionalStates.SingleOrDefaultAsync(x => x.Pk == pk);
        }
    }
}
