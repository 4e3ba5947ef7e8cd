/*
 * Maps surgical episode rows to SurgeryEpisode domain objects and writes selected domain changes
 * back. Both readers share the same include graph and mapping: one matches the integer key
 * M1SysClKey, the other the Guid Pk. The update methods load the tracked row by the episode's Id
 * and only assign properties. Nothing is saved here, so the caller must save the context's changes
 * afterwards for the updates to reach the database.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OperatingRoom
{
    public class SurgeryEpisodesRepository : RepositoryBase, ISurgeryEpisodesRepository
    {
        public SurgeryEpisodesRepository(GarvaTecContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// Returns null when no episode has this key; otherwise the row and its included relations
        /// are mapped into the domain model.
        /// </summary>
        public async Task<SurgeryEpisode> GetByIdAsync(int episodeId)
        {
            var cirugiaClinica = await GetGraph()
                                    .FirstOrDefaultAsync(x => x.M1SysClKey == episodeId);

            return cirugiaClinica == null
                ? null
                : SurgeryEpisode.Load(cirugiaClinica.M1SysClKey,
                                        cirugiaClinica.Pk,
                                        cirugiaClinica.CliUtentes.M1SysClKey,
                                        cirugiaClinica.OrgMarcacoesAgenda?.M1SysClKey,
                                        cirugiaClinica.EpisodioCancelado,
                                        cirugiaClinica.OrganizacaoId,
                                        cirugiaClinica.DataEpisodioCirurgico,
                                        cirugiaClinica.SurgeryType,
                                        cirugiaClinica.OrgEstruturaOrganica != null ? OrganicUnit.Load(
                                                                                        cirugiaClinica.OrgEstruturaOrganica.M1SysClKey,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Pk,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Nome,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Pk_organizacao)
                                                                                      : null,
                                        cirugiaClinica.StdEspecialidade);
        }

        /// <summary>
        /// Same graph and mapping as GetByIdAsync, but the episode is matched by its Guid Pk
        /// instead of its integer key.
        /// </summary>
        public async Task<SurgeryEpisode> GetByPkAsync(Guid episodePk)
        {
            var cirugiaClinica = await GetGraph()
                                    .FirstOrDefaultAsync(x => x.Pk == episodePk);

            return cirugiaClinica == null
                ? null
                : SurgeryEpisode.Load(cirugiaClinica.M1SysClKey,
                                        cirugiaClinica.Pk,
                                        cirugiaClinica.CliUtentes.M1SysClKey,
                                        cirugiaClinica.OrgMarcacoesAgenda?.M1SysClKey,
                                        cirugiaClinica.EpisodioCancelado,
                                        cirugiaClinica.OrganizacaoId,
                                        cirugiaClinica.DataEpisodioCirurgico,
                                        cirugiaClinica.SurgeryType,
                                        cirugiaClinica.OrgEstruturaOrganica != null ? OrganicUnit.Load(
                                                                                        cirugiaClinica.OrgEstruturaOrganica.M1SysClKey,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Pk,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Nome,
                                                                                        cirugiaClinica.OrgEstruturaOrganica.Pk_organizacao)
                                                                                      : null,
                                        cirugiaClinica.StdEspecialidade);
        }

        /// <summary>
        /// The domain model refers to the appointment by its integer id, but the row stores the
        /// appointment's Guid Pk. For example, AppointmentId 42 loads the appointment whose
        /// M1SysClKey is 42 and writes that appointment's Pk into PkMarcacao.
        /// </summary>
        public async Task UpdateAppointmentAsync(SurgeryEpisode surgeryEpisode)
        {
            var entity = await dbContext.CliEpisodiosCirurgicos.FirstOrDefaultAsync(x => x.M1SysClKey == surgeryEpisode.Id);

            OrgMarcacoesAgenda appointment = null;

            if (surgeryEpisode.AppointmentId.HasValue)
            {
                appointment = await dbContext.OrgMarcacoesAgenda
                                                .FirstOrDefaultAsync(x => x.M1SysClKey == surgeryEpisode.AppointmentId.Value);
            }

            // A null AppointmentId, or an id that matches no appointment, clears the link by
            // setting PkMarcacao to null.
            entity.PkMarcacao = appointment?.Pk;
        }

        /// <summary>
        /// Copies the date and the ids of the surgery type, specialty and organic unit onto the
        /// tracked row; a null reference on the domain object clears the matching foreign key.
        /// </summary>
        public async Task UpdateAsync(SurgeryEpisode surgeryEpisode)
        {
            var entity = await dbContext.CliEpisodiosCirurgicos.FirstOrDefaultAsync(x => x.M1SysClKey == surgeryEpisode.Id);

            entity.DataEpisodioCirurgico = surgeryEpisode.Date;
            entity.PkTipoCirurgia = surgeryEpisode.SurgeryType?.Id;
            entity.PkEspecialidade = surgeryEpisode.Specialty?.Id;
            entity.PkUnidadeOrganica = surgeryEpisode.OrganicUnit?.Id;
        }

        /// <summary>
        /// The return type follows the last Include, so adding or reordering includes changes this
        /// signature; both readers depend on the patient, appointment, surgery type, organic unit
        /// and specialty being loaded here.
        /// </summary>
        private IIncludableQueryable<CliEpisodiosCirurgicos, Specialty> GetGraph()
        {
            return dbContext.CliEpisodiosCirurgicos
                                .Include(x => x.CliUtentes)
                                .Include(x => x.OrgMarcacoesAgenda)
                                .Include(x => x.SurgeryType)
                                .Include(x => x.OrgEstruturaOrganica)
                                .Include(x => x.StdEspecialidade);
        }
    }
}
