/*
 * Reads and updates a patient's establishment history in MtHistoricoEstabelecimentoUtentes. It
 * translates between the domain's patient and company ids, matched to M1SysClKey, and the Pk
 * foreign keys the rows hold.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class PatientEstablishmentHistoryRepository : RepositoryBase, IPatientEstablishmentHistoryRepository
    {
        public PatientEstablishmentHistoryRepository(GarvaTecContext dbContext) : base(dbContext) { }
        
        /// <summary>
        /// Filtering runs in the database. Rows are materialized with ToListAsync and only then
        /// mapped to domain objects in memory, which gives an empty list for a patient with no
        /// history.
        /// </summary>
        public async Task<List<PatientEstablishmentHistory>> GetByPatientAsync(int patientId) =>
            (await dbContext.MtHistoricoEstabelecimentoUtentes
                            .Include(x => x.Empresa)
                            .Include(x => x.Utente)
                            .Where(x => x.Utente.M1SysClKey == patientId)
                            .ToListAsync())
                            .Select(x =>
                            {
                                return PatientEstablishmentHistory.Load(x.Pk, x.Data_inicio, x.Data_fim, x.Utente.M1SysClKey, x.Empresa.M1SysClKey, x.Pk_estabelecimento);
                            })
                            .ToList();

        public async Task UpdateAsync(PatientEstablishmentHistory item)
        {
            // All three lookups use SingleAsync and run before any field is set, so a missing
            // patient, company or history row throws and leaves the tracked entity unchanged.
            var cliUtente = await dbContext.CliUtentes.SingleAsync(x => x.M1SysClKey == item.PatientId);
            var empresa = await dbContext.OrgOrganizacoes.SingleAsync(x => x.M1SysClKey == item.CompanyId);
            var mtHistoric = await dbContext.MtHistoricoEstabelecimentoUtentes.SingleAsync(x => x.Pk == item.Pk);

            // The edits touch only the tracked entity and reach the database when the context's
            // changes are saved.
            mtHistoric.Data_inicio = item.StartDate;
            mtHistoric.Data_fim = item.EndDate;
            mtHistoric.Pk_utente = cliUtente.Pk;
            mtHistoric.Pk_empresa = empresa.Pk;
            mtHistoric.Pk_estabelecimento = item.EstablishmentPk;
        }
    }
}
