/*
 * Reads and stages application rows. Every query goes through GetGraph, so each returned
 * application has its ApplicationVersions collection loaded. Add only stages a new application
 * until the context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    public class ApplicationsRepository : RepositoryBase, IApplicationsRepository
    {
        public ApplicationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<Application> GetByIdAsync(int appId)
        {
            return GetGraph().FirstOrDefaultAsync(x => x.Id == appId);
        }

        public Task<Application> GetByBundleIdAsync(string bundleId)
        {
            // Returns null for an unknown bundle id. If several rows share it, the first one
            // returned by the database is used.
            return GetGraph().FirstOrDefaultAsync(x => x.BundleId == bundleId);
        }

        public Task<Application> GetFirstByDeviceTypeAsync(DeviceType deviceType)
        {
            // Many applications can share a device type. With no ordering in the query, which one
            // comes back first is not fixed.
            return GetGraph().FirstOrDefaultAsync(x => x.DeviceType == deviceType);
        }

        public void Add(Application application)
        {
            dbContext.Applications.Add(application);
        }

        public Task<List<Application>> ListAsync()
        {
            // Loads every application together with all of its versions in one query.
            return GetGraph().ToListAsync();
        }

        /// <summary>
        /// Single place that defines what an application query loads. Adding another Include here
        /// changes every lookup in the class.
        /// </summary>
        private IIncludableQueryable<Application, List<ApplicationVersion>> GetGraph()
        {
            return dbContext.Applications.Include(x => x.ApplicationVersions);
        }
    }
}
