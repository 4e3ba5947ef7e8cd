/*
 * Looks up a single patient request by its id and stages new requests for insertion in the shared
 * context.
 */
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class PatientRequestRepository : RepositoryBase, IPatientRequestRepository
    {
        public PatientRequestRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        public Task<PatientRequest> GetByPatientRequestAsync(int PkRequest)
        {
            // Completes with null when no request has this id.
            return dbContext.PatientRequest.FirstOrDefaultAsync(x => x.Id == PkRequest);
        }
        public void Add(PatientRequest Request)
        {
            dbContext.PatientRequest.Add(Request);
        }
    }
}
