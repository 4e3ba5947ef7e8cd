/*
 * Maps a patient's professional occupation history rows between the database entities and the
 * domain PatientProfessionalOccupationHistory model. Reading filters rows by the patient's
 * M1SysClKey and builds the domain objects in memory after the query has run. Updating loads the
 * tracked patient and history rows and copies values onto them, leaving persistence to a later
 * save on the same context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class PatientProfessionalOccupationHistoryRepository : RepositoryBase, IPatientProfessionalOccupationHistoryRepository
    {
        public PatientProfessionalOccupationHistoryRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<PatientProfessionalOccupationHistory>> GetByPatientAsync(int patientId)
        {
            // Utente is included both for the filter and because the mapping below reads its
            // M1SysClKey. A patient with no history yields an empty list.
            var cliHistorias = await dbContext.CliHistoriaProfissionalUtentes.Include(x => x.Utente)
                .Where(x => x.Utente.M1SysClKey == patientId)
                .ToListAsync();
            
            var result = cliHistorias.Select(x => PatientProfessionalOccupationHistory.Load(
                x.Pk,
                x.Utente.M1SysClKey,
                x.Data_inicio,
                x.Data_fim,
                x.Categoria_profissional,
                x.Funcoes_desempenhadas,
                x.Empresa,
                x.Nome_estabelecimento))
                .ToList();

            return result;
        }

        /// <summary>
        /// The dates, category, duties, company, establishment and owning patient are copied onto
        /// the stored row.
        /// </summary>
        public async Task UpdateAsync(PatientProfessionalOccupationHistory item)
        {
            // SingleAsync throws when the patient id or the history Pk matches no row or several,
            // so an unknown item fails before any field is changed.
            CliUtentes cliUtente = await dbContext.CliUtentes.SingleAsync(x => x.M1SysClKey == item.PatientId);
            CliHistoriaProfissionalUtentes cliHistoriaProfissionalUtente =
                await dbContext.CliHistoriaProfissionalUtentes.SingleAsync(x => x.Pk == item.Pk);

            cliHistoriaProfissionalUtente.Data_inicio = item.StartDate;
            cliHistoriaProfissionalUtente.Data_fim = item.EndDate;
            cliHistoriaProfissionalUtente.Categoria_profissional = item.ProfessionalCategory;
            cliHistoriaProfissionalUtente.Funcoes_desempenhadas = item.Occupation;
            cliHistoriaProfissionalUtente.Empresa = item.Company;
            cliHistoriaProfissionalUtente.Nome_estabelecimento = item.EstablishmentName;
            // The domain item carries the patient's M1SysClKey while the row stores the patient's
            // Pk, which is why the patient lookup above is needed.
            cliHistoriaProfissionalUtente.Pk_utente = cliUtente.Pk;
        }
    }
}
