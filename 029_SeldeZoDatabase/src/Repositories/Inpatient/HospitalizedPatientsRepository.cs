/*
 * Builds an inpatient Patient from the legacy tables in one database query. The query starts at
 * the patient row whose M1SysClKey equals the id, follows the open location to its bed, and adds
 * the organization and an optional language. GetByIdAsync passes the resulting ids to
 * Patient.Load.
 */
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class HospitalizedPatientsRepository : RepositoryBase, IHospitalizedPatientsRepository
    {
        public HospitalizedPatientsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<Patient> GetByIdAsync(int id)
        {
            // This stays null unless the query finds a row, so callers get null for an unknown
            // patient or one without an open location.
            Patient patient = null;

            // The first three joins are inner joins, so a patient drops out when there is no
            // location row with a null Data_fim, or when the bed or organization row is missing.
            // The ids kept are the bed's BedId and the organization's M1SysClKey. The GroupJoin
            // with SelectMany and DefaultIfEmpty acts as a left join on PatientLanguage, so a
            // patient without a language row gets LanguageId 1. Only the first row is taken, and
            // no ordering is applied.
            var patientInformation = await dbContext.CliUtentes.Where(x => x.M1SysClKey == id)
                .Join(dbContext.CliLocalizacoesUtenteDuranteInternamentos.Where(x => x.Data_fim == null),
                    patient => patient.Pk, location => location.Pk_utente,
                    (patient, location) => new
                    {
                        PatientId = patient.M1SysClKey,
                        PkOrganization = patient.Pk_organizacao,
                        PkBed = location.Pk_cama_internamento
                    })
                .Join(dbContext.CliCamasInternamento, previousJoin => previousJoin.PkBed, bed => bed.Pk,
                    (previousJoin, bed) => new
                    {
                        PatientId = previousJoin.PatientId,
                        PkOrganization = previousJoin.PkOrganization,
                        BedId = bed.BedId
                    })
                .Join(dbContext.OrgOrganizacoes, previousJoin => previousJoin.PkOrganization, organization => organization.Pk,
                    (previousJoin, organization) => new
                    {
                        PatientId = previousJoin.PatientId,
                        BedId = previousJoin.BedId,
                        OrganizationId = organization.M1SysClKey
                    })
                .GroupJoin(dbContext.PatientLanguage, previousJoin => previousJoin.PatientId, language => language.PatientId,
                    (previousJoin, language) => new
                    {
                        BedId = previousJoin.BedId,
                        OrganizationId = previousJoin.OrganizationId,
                        Language = language
                    })
                .SelectMany(
                    previousJoin => previousJoin.Language.DefaultIfEmpty(),
                    (previousJoin, language) => new
                    {
                        BedId = previousJoin.BedId,
                        OrganizationId = previousJoin.OrganizationId,
                        LanguageId = language != null ? language.LanguageId : 1
                    })
                .FirstOrDefaultAsync();
            if (patientInformation != null)
            {
                // For example, patient 5 in a bed with BedId 12, organization key 3 and no
                // language row becomes Patient.Load(5, 12, 3, 1).
                patient = Patient.Load(id, patientInformation.BedId, patientInformation.OrganizationId, patientInformation.LanguageId);
            }

            return patient;
        }
    }
}
