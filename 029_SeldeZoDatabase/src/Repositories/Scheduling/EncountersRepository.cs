/*
 * Reads the encounters linked to an appointment and writes changed encounter values back through
 * the shared context. Updates change tracked entities only; nothing here saves them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace SeldeZo.Database.Repositories.Scheduling
{
    public class EncountersRepository : RepositoryBase, IEncountersRepository
    {
        private readonly IMapper mapper;

        public EncountersRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public async Task<List<Encounter>> GetByAppointmentAsync(long appointmentId)
        {
            // The specialty and appointment navigations are included so the mapper can fill the
            // related fields.
            var entities = await dbContext.CliContactosUtentes
                .Include(x => x.OrgMarcacoesAgenda)
                .Include(x => x.StdEspecialidades)
                .Where(x => x.OrgMarcacoesAgenda.M1SysClKey == appointmentId)
                .ToListAsync();

            return mapper.Map<List<Encounter>>(entities);
        }

        public async Task UpdateAsync(Encounter encounter)
        {
            // The mapped entity is never attached; it only supplies the values to copy.
            var entity = mapper.Map<CliContactosUtentes>(encounter);
            // FindAsync looks up tracked entities by key before it queries the database.
            var dbEntity = await dbContext.CliContactosUtentes.FindAsync(encounter.Pk);
            // SetValues copies only scalar properties and marks the ones that differ as modified;
            // navigation properties are left unchanged.
            dbContext.Entry(dbEntity).CurrentValues.SetValues(entity);
            
        }
    }
}
