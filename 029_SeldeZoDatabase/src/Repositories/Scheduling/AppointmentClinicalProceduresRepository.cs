/*
 * Reads the clinical procedures linked to one appointment from the shared database context and
 * returns them as a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;

namespace SeldeZo.Database.Repositories.Scheduling
{
    /// <summary>
    /// AppointmentClinicalProcedures Repository
    /// </summary>
    public class AppointmentClinicalProceduresRepository : RepositoryBase, IAppointmentClinicalProceduresRepository
    {
        public AppointmentClinicalProceduresRepository(GarvaTecContext dbContext) : base(dbContext) { }

        /// <summary>
        /// Filters by appointment id and loads every match; an appointment with no procedures
        /// yields an empty list, not null.
        /// </summary>
        public async Task<List<AppointmentClinicalProcedure>> ListByAppointmentIdAsync(long appointmentId)
        {
            return await dbContext.AppointmentClinicalProcedures
                .Where(x => x.AppointmentId == appointmentId)
                .ToListAsync();
        }
    }
}
