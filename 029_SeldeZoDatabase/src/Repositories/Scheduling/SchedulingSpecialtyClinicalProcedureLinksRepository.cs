/*
 * Looks up the scheduling link row for a specialty through the shared database context and maps it
 * to the domain model with AutoMapper, passing through no match as the mapper's result for a null
 * source.
 */
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling
{
    public class SchedulingSpecialtyClinicalProcedureLinksRepository : RepositoryBase, ISchedulingSpecialtyClinicalProcedureLinksRepository
    {

        private readonly IMapper mapper;

        public SchedulingSpecialtyClinicalProcedureLinksRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public async Task<SchedulingSpecialtyClinicalProcedureLink> GetBySpecialtyIdAsync(int id)
        {
            // FirstOrDefaultAsync gives null when no row has this SpecialtyId, and with no
            // ordering, the row picked among several matches is left to the database.
            var schedulingSpecialtyClinicalProcedureLink = await dbContext.SchedulingSpecialtyClinicalProcedureLinks
                                                                          .FirstOrDefaultAsync(x => x.SpecialtyId == id);
            return mapper.Map<SchedulingSpecialtyClinicalProcedureLink>(schedulingSpecialtyClinicalProcedureLink);
        }
    }
}
