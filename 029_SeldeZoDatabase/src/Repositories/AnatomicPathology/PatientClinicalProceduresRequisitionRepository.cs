/*
 * Reads and updates patient clinical procedure requisition rows through the EF Core context held
 * by RepositoryBase. Both lookups take the first matching row and rebuild a domain model with
 * PatientClinicalProcedureRequisition.Load, returning null when nothing matches. Updates go the
 * other way: the injected mapper turns the domain model into an entity whose values are copied
 * onto the tracked row.
 */
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Domain.AnatomicPathology.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.AnatomicPathology
{
    public class PatientClinicalProceduresRequisitionRepository : RepositoryBase, IPatientClinicalProceduresRequisitionRepository
    {
        /// <summary>
        /// Used only by UpdateAsync, which needs the reversed map from the requisition profile to
        /// build an entity from a domain model.
        /// </summary>
        private readonly IMapper mapper;

        public PatientClinicalProceduresRequisitionRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public async Task<PatientClinicalProcedureRequisition> GetById(int id)
        {
            // The int id is compared with M1SysClKey, not with Pk.
            var result = await dbContext.CliRequisicaoActovalraLiosUtentes.Where(x => x.M1SysClKey == id).FirstOrDefaultAsync();

            if (result != null)
            {
                // Arguments follow Load's parameter order, with the requesting person's key ahead
                // of the encounter key, and GetByExternalId repeats the same call.
                return PatientClinicalProcedureRequisition.Load(result.M1SysClKey,
                                                               result.Pk, 
                                                               result.Pk_utente, 
                                                               result.Pk_pessoa_requisitante,
                                                               result.Pk_contacto, 
                                                               result.Numero_sistema_externo, 
                                                               result.Utilizador_ins,
                                                               result.Notificar_resultados,
                                                               result.Sys_deleted);
            }

            // default is null for this reference type, so callers must check for a missing
            // requisition.
            return default;
        }

        public async Task<PatientClinicalProcedureRequisition> GetByExternalId(Guid pkPatient, string externalId)
        {
            // The stored number must equal externalId exactly, and only the first such row is returned.
            var result = await dbContext.CliRequisicaoActovalraLiosUtentes.Where(x => x.Numero_sistema_externo == externalId && x.Pk_utente == pkPatient).FirstOrDefaultAsync();

            if (result != null)
            {
                return PatientClinicalProcedureRequisition.Load(result.M1SysClKey,
                                                               result.Pk,
                                                               result.Pk_utente,
                                                               result.Pk_pessoa_requisitante,
                                                               result.Pk_contacto,
                                                               result.Numero_sistema_externo,
                                                               result.Utilizador_ins,
                                                               result.Notificar_resultados,
                                                               result.Sys_deleted);
            }

            return default;
        }

        public async Task UpdateAsync(PatientClinicalProcedureRequisition patientClinicalProcedureRequisition)
        {
            // FindAsync looks the row up by primary key using the model's Pk and returns null for
            // an unknown key, in which case Entry throws, so the requisition must already be
            // stored.
            var dboClinicalEpisode = await dbContext.CliRequisicaoActovalraLiosUtentes.FindAsync(patientClinicalProcedureRequisition.Pk);
            var newDboClinicalEpisode = mapper.Map<Entities.Dbo.CliRequisicoesActovalraLiosUtentes>(patientClinicalProcedureRequisition);

            // SetValues copies each mapped property onto the tracked entity and marks only changed
            // columns as modified; nothing is saved here, so the context must be saved afterwards.
            dbContext.Entry(dboClinicalEpisode).CurrentValues.SetValues(newDboClinicalEpisode);
        }
    }
}
