/*
 * Reads billing records for clinical procedures in two ways: by surgery episode and billed flag,
 * or as the unbilled records of one appointment. Both queries start from GetGraph, so each
 * returned record has its PatientClinicalProcedure and that procedure's PatientSurgery loaded.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.OperatingRoom.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.ClinicalEpisodes
{
    public class BillingClinicalProceduresRepository : RepositoryBase, IBillingClinicalProceduresRepository
    {
        public BillingClinicalProceduresRepository
            (GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<List<BillingClinicalProcedure>> GetByEpisodeIdAsync(int episodeId, bool isBilled)
        {
            // Filters through the procedure's surgery to its episode; e.g. (7, true) returns the
            // billed records of episode 7, and no match returns an empty list.
            var query = GetGraph()
                .Where(x => x.PatientClinicalProcedure.PatientSurgery.SurgeryEpisodeId == episodeId &&
                              x.IsBilledComputed == isBilled);

            return query.ToListAsync();
        }

        public Task<List<BillingClinicalProcedure>> GetPendingByAppointmentPkAsync(Guid appointmentPk)
        {
            // Returns only the records for that appointment whose IsBilledComputed is false, so
            // billed ones are left out.
            var query = GetGraph()
                .Where(x => x.AppointmentPk == appointmentPk && !x.IsBilledComputed);

            return query.ToListAsync();
        }

        private IIncludableQueryable<BillingClinicalProcedure, PatientSurgery> GetGraph()
        {
            return dbContext.BillingClinicalProcedures
                .Include(x => x.PatientClinicalProcedure)
                .ThenInclude(x => x.PatientSurgery);
        }
    }
}
