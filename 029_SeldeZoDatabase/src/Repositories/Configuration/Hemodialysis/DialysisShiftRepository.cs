/*
 * Stores and looks up dialysis shifts through the shared context. Add and Remove only mark
 * entities as added or deleted; the database changes when the context saves, and nothing here
 * saves.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Configuration.Hemodialysis
{
    public class DialysisShiftRepository : RepositoryBase, IDialysisShiftRepository
    {
        public DialysisShiftRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<DialysisShift> GetbyNameInOrganizationAsync(string name, int organizationId)
        {
            // Returns null when the organization has no shift with this name; case sensitivity
            // follows the database collation.
            return await dbContext.DialysisShifts
                .FirstOrDefaultAsync(x => x.Name == name && x.OrganizationId == organizationId);
        }

        public void Add(DialysisShift dialysisShift)
        {
            dbContext.DialysisShifts.Add(dialysisShift);
        }

        public async Task<DialysisShift> GetAsync(int id)
        {
            // Loads TreatmentDays together with the shift, so callers get that collection filled;
            // returns null when no shift has this id.
            return await dbContext.DialysisShifts
                .Include(x => x.TreatmentDays)
                .FirstOrDefaultAsync(x => x.Id == id);
        }

        public void Remove(DialysisShift dialysisShift)
        {
            dbContext.DialysisShifts.Remove(dialysisShift);
        }
    }
}
