/*
 * Reads a patient's health problem records and changes the body part on one of them; both methods
 * use tracked queries, and Update saves nothing itself, so its change is written only when the
 * shared context's changes are saved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Patients
{
    public class PatientHealthProblemsRepository : RepositoryBase, IPatientHealthProblemsRepository
    {
        public PatientHealthProblemsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<PatientHealthProblem>> GetByPatientAsync(int patientId)
        {
            // Both navigations are included so the in-memory mapping after ToListAsync can read
            // the patient key and health problem; an unknown patient gives an empty list.
            var result = (await dbContext
                .CliPatologiasUtentes
                .Include(x => x.HealthProblem)
                .Include(x => x.CliUtentes)
                .Where(x => x.CliUtentes.M1SysClKey == patientId)
                .ToListAsync())
                .Select(x => PatientHealthProblem.Load(x.Id, x.CliUtentes.M1SysClKey, x.HealthProblem, x.Data_inicio, 
                    x.Data_fim, x.Data_registo, x.Data_ins, x.Activa, x.Pk_parte_corpo_humano)).ToList();

            return result;
        }

        public async Task Update(PatientHealthProblem patientPatology)
        {
            // FirstAsync throws if no row has this Id.
            var patientHealthProblem = await dbContext.CliPatologiasUtentes.FirstAsync(x => x.Id == patientPatology.Id);

            patientHealthProblem.Pk_parte_corpo_humano = patientPatology.HumanBodyPartId;
        }
    }
}
