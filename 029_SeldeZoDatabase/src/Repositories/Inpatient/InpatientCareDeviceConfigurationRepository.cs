/*
 * Stores and reads care-device configurations for inpatient beds. Add and Remove only stage
 * changes on the shared context, which EF Core writes when that context saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class InpatientCareDeviceConfigurationRepository : RepositoryBase, IInpatientCareDeviceConfigurationRepository
    {
        public InpatientCareDeviceConfigurationRepository(GarvaTecContext dbContext) : base(dbContext)
        {

        }

        public void Add(InpatientCareDeviceConfiguration entity)
        {
            dbContext.InpatientCareDeviceConfiguration.Add(entity);
        }

        /// <summary>
        /// Bed rows are filtered by the external BedId, and a configuration is kept when its
        /// PkInpatientBed equals a matching bed's Pk. InpatientCareDevice is requested through
        /// Include. An unknown bed gives an empty list.
        /// </summary>
        public Task<List<InpatientCareDeviceConfiguration>> GetByBedIdAsync(int bedId)
        {
            return dbContext.InpatientCareDeviceConfiguration
                        .Include(x => x.InpatientCareDevice)
                            .Join(dbContext.CliCamasInternamento.Where(x => x.BedId == bedId), 
                            configuration => configuration.PkInpatientBed, bed => bed.Pk, 
                            (configuration, bed) => configuration)
                            .ToListAsync();
        }

        public void Remove(InpatientCareDeviceConfiguration entity)
        {
            dbContext.InpatientCareDeviceConfiguration.Remove(entity);
        }
    }
}
