/*
 * Loads a clinical procedure by its M1SysClKey from CliActovalraLios and maps it to the domain
 * ClinicalProcedure.
 */
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling
{
    public class ClinicalProceduresRepository : RepositoryBase, IClinicalProceduresRepository
    {
        private readonly IMapper mapper;
        
        public ClinicalProceduresRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }
        
        public async Task<ClinicalProcedure> GetByIdAsync(int id)
        {
            // FirstOrDefaultAsync yields null when no row has this key, and that null is what gets
            // passed to the mapper.
            var clinicalProcedure = await dbContext.CliActovalraLios.FirstOrDefaultAsync(x => x.M1SysClKey == id);

            return mapper.Map<ClinicalProcedure>(clinicalProcedure);
        }

    }
}
