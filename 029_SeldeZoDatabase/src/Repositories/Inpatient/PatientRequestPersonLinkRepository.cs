/*
 * Reads the person links of one patient request and stages new links for insertion in the shared
 * context.
 */
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class PatientRequestPersonLinkRepository : RepositoryBase, IPatientRequestPersonLinkRepository
    {
        public PatientRequestPersonLinkRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        } public Task<List<PatientRequestPersonLink>> GetByPatientRequest(int PkRequest)
        {
            // Returns an empty list, not null, when the request has no links.
            return dbContext.PatientRequestPersonLink.Where(x => x.PatientRequestId == PkRequest).ToListAsync();
        }
        public void Add(PatientRequestPersonLink RequestPersonLink)
        {
            dbContext.PatientRequestPersonLink.Add(RequestPersonLink);
        }

    }
}
