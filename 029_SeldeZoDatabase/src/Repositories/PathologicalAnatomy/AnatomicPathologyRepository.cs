/*
 * Loads anatomic pathology work from the EF Core context and writes patient clinical procedure
 * changes back to it. GetAllPending picks a batch of pending request ids from a view, reads every
 * view row for those ids, and folds each request's rows into one AnatomicPathologyRequisition with
 * its patient, episode, financial entity, optional report and one collect sample per row.
 * GetClinicalProcedureByPk loads a procedure with its result definition groups and flattens their
 * coded definitions into the domain object. The patient clinical procedure methods work on a set
 * whose elements are the domain type itself, so no conversion is needed.
 */
using AutoMapper.Internal;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Domain.AnatomicPathology.Repositories;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.PathologicalAnatomy
{
    public class AnatomicPathologyRepository : RepositoryBase, IAnatomicPathologyRepository
    {
        public AnatomicPathologyRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// batch limits requests, not view rows: each returned request comes back with all of its
        /// samples.
        /// </summary>
        public async Task<List<AnatomicPathologyRequisition>> GetAllPending(int batch)
        {
            // The batch is chosen by ordered request id, then every row of those requests is read.
            var requisitionIds = await dbContext.ViewAnatomicPathologyPendingRequisition.Select(x => x.RequisitionId).Distinct().OrderBy(x => x).Take(batch).ToListAsync();
            // Contains on the id list becomes an IN filter, so this second query returns all view
            // rows of the chosen requests, and each row becomes one collect sample below.
            var requisitions = await dbContext.ViewAnatomicPathologyPendingRequisition.Where(x => requisitionIds.Contains(x.RequisitionId)).ToListAsync();
            // Grouping happens in memory. Everything except the samples is built from the group's
            // first row, so request, patient, episode, financial entity and report fields come
            // only from that row. Example: batch 2 with view rows for requests 9, 5, 5 and 7
            // selects ids 5 and 7, reads three rows, and yields two requisitions, request 5 with
            // two samples and request 7 with one. The report is null when the first row has no
            // DocumentReportId.
            var result = from r in requisitions.GroupBy(x => x.RequisitionId).ToList()
                          let m = r.FirstOrDefault()
                          let clinicalrequisition = new AnatomicPathologyPatientClinicalRequisition(m.RequisitionId,
                                                                        m.RequisitionNumber,
                                                                        m.PatientRequisitionCode,
                                                                        m.RequisitionDate,
                                                                        m.RequisitionOperationCode,
                                                                        m.PkPatientClinicalProcedure,
                                                                        m.PatientClinicalProcedureId,
                                                                        m.RequestQuantity,
                                                                        m.RequestIsUrgent,
                                                                        m.DoctorLicenseNumber,
                                                                        m.DoctorName,
                                                                        m.DoctorSpecialtyCode,
                                                                        m.DoctorSpecialtyName,
                                                                        m.ClinicalProcedureCode,
                                                                        m.ClinicalProcedureName,
                                                                        m.OrganizationId,
                                                                        m.OrganizationEntityCode)
                          let patient = new AnatomicPathologyPatient(m.PatientId,
                                                                        m.PatientProcessNumber,
                                                                        m.PatientTaxNumber,
                                                                        m.PatientNationalHealthServiceNumber,
                                                                        m.PatientDocumentIdentificationNumber,
                                                                        m.PatientName,
                                                                        m.PatientBirthDate,
                                                                        m.PatientGender,
                                                                        m.PatientAddressStreet,
                                                                        m.PatientAddressDistrictName,
                                                                        m.PatientAddressPostalCode,
                                                                        m.PatientContactPhone,
                                                                        m.PatientContactEmail,
                                                                        m.PatientContactMobile)
                          let clinicalepisode = new AnatomicPathologyClinicalEpisode(m.EpisodeIdentifierNumber,
                                                                        m.EpisodeIdentifierType)
                          let financialentity = new AnatomicPathologyFinancialEntity(m.FinancialEntityCode,
                                                                        m.FinancialEntityName,
                                                                        m.FinancialEntityBeneficiaryNumber)
                          let documentreport = m.DocumentReportId != null ?
                                                    AnatomicPathologyDocumentReport.Load(m.DocumentReportId.Value, m.DocumentReportTitle) : default
                          let collectsample  = (from s in r
                                                select new AnatomicPathologyCollectSample(s.CollectSampleId,
                                                                        s.CollectSampleTypeCode,
                                                                        s.CollectSampleTypeName,
                                                                        s.CollectSampleBodyLocation,
                                                                        s.CollectSampleDate)).ToList()
                          select AnatomicPathologyRequisition.Load(clinicalrequisition, patient, clinicalepisode, financialentity, collectsample, documentreport);

            // The list follows the order in which GroupBy first meets each id among the rows read,
            // and the second query does not sort them, so it is not guaranteed to be ascending by
            // id.
            return result.ToList<AnatomicPathologyRequisition>();
        }

        public async Task<ClinicalProcedure> GetClinicalProcedureByPk(Guid pk)
        {
            // Include and ThenInclude eagerly load the result definition groups and their
            // definitions, so the loops below work on already loaded collections.
            var clinicalprocedure = await dbContext.CliActovalraLios.Include(x => x.CliDefinicoesGruposResultadosActovalraLios)
                                                                    .ThenInclude(x => x.CliDefinicoesResultadosActovalraLios)
                                                                    .Where(x => x.Pk == pk)
                                                                    .FirstOrDefaultAsync();

            // FirstOrDefaultAsync yields null for an unknown pk, and reading M1SysClKey then
            // throws, so pk must name an existing procedure.
            var result = ClinicalProcedure.Load(clinicalprocedure.M1SysClKey, clinicalprocedure.Pk, clinicalprocedure.Nome);

            // Definitions from all groups go into one flat list on the result, in group then
            // definition order; those whose Codigo is null, empty or whitespace are left out.
            clinicalprocedure.CliDefinicoesGruposResultadosActovalraLios.ToList().ForEach(x => 
            {
                x.CliDefinicoesResultadosActovalraLios.Where(r => !string.IsNullOrWhiteSpace(r.Codigo)).ToList().ForEach(rd =>
                {
                    result.ClinicalProcedureResultDefinitions.Add(ClinicalProcedureResultDefinition.Load(rd.Pk, rd.Pk_grupo, rd.Nome, rd.Tipo_resultado, rd.Codigo, rd.Itens_enumeracao));
                });
            });

            return result;
        }

        public async Task<PatientClinicalProcedure> GetPatientClinicalProcedureById(int id)
        {
            // Returns null when no row has this Id.
            return await dbContext.PatientClinicalProcedures.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<PatientClinicalProcedure> GetPatientClinicalProcedureByPkRequisition(Guid pkPatient, Guid pkRequisition)
        {
            // Both the patient key and the requisition key must match, and with several matches
            // only the first is returned.
            return await dbContext.PatientClinicalProcedures.FirstOrDefaultAsync(x => x.PatientPk == pkPatient && x.PkRequisition == pkRequisition);
        }

        public async Task UpdatePatientClinicalProcedure(PatientClinicalProcedure patientClinicalProcedure)
        {
            // Same pattern as the requisition UpdateAsync: the tracked row is found by Pk and must
            // exist, since Entry throws on null, then the model's same-named properties are copied
            // onto it without saving.
            var clinicalepisode = await dbContext.PatientClinicalProcedures.FindAsync(patientClinicalProcedure.Pk);
            dbContext.Entry(clinicalepisode).CurrentValues.SetValues(patientClinicalProcedure);
        }
    }
}
