using SeldeZo.CrossCutting.Extensions;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Clinicalprocedure;
using SeldeZo.Domain.Financial;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Patient;
using SeldeZo.Domain.PatientAccreditation.Models;
using SeldeZo.Domain.PatientAccreditation.Models.QueryModels;
using SeldeZo.Domain.PatientAccreditation.Queries;
using SeldeZo.Domain.PatientAccreditation.Services;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.ValueObjects;
using SeldeZo.Domain.HealthPlan.Model;
using SeldeZo.Domain.HealthPlan.Services;
using SeldeZo.Domain.IntegrationServices.HealthInsurance.Models.Eligibility;
using SeldeZo.Domain.IntegrationServices.HealthInsurance.Models.Services;
using SeldeZo.Infrastructure.IntegrationServices.Kiosk.HealthInsurance;
using SeldeZo.Infrastructure.LegacyServices.RaldeVan;
using SeldeZo.Infrastructure.Rascunhos.Services;
using SeldeZo.Infrastructure.WSO2.Identity.IntegrationServices.Service;
using SeldeZo.Infrastructure.WSO2.Identity.IntegrationServices.Service.EntityServicesToken;
using Microsoft.Extensions.Logging;
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Channels;
using System.Threading.Tasks;
using SeldeZo.Application.Services;
using SeldeZo.CrossCutting.Constants;
using SeldeZo.Domain.Appointment;
using SeldeZo.Domain.CommonProvidenceRecords;
using SeldeZo.Domain.CommonProvidenceRecords.Models;
using SeldeZo.Domain.IntegrationServices.HealthInsurance.Services;
using SeldeZo.Domain.IntegrationServices.HealthInsurance.Services.Connections;
using SeldeZo.Domain.IntegrationServices.Identity.Services;
using SeldeZo.Domain.IntegrationServices.Kiosk.HealthInsurance;
using SeldeZo.Domain.LegacyServices.Originals;
using SeldeZo.Domain.Operational.Services;
using SeldeZo.Domain.OperatingRoom.Model;
using SeldeZo.Domain.OperatingRoom.Services;
using SeldeZo.Domain.PatientAdministrativeData.Models;
using SeldeZo.Domain.PatientAdministrativeData.Services;
using SeldeZo.Domain.PatientAppointments.Models;
using SeldeZo.Domain.PatientPrescription.Models;
using SeldeZo.Domain.PatientPrescription.Queries;
using SeldeZo.Domain.PatientPrescription.Services;
using SeldeZo.Domain.PatientProvidenceRecords.Models;
using SeldeZo.Domain.Prescription;
using SeldeZo.Domain.Prescription.Models;
using SeldeZo.Domain.PrescriptionInterfaces.Model;
using SeldeZo.Domain.PrescriptionInterfaces.Service;
using SeldeZo.Domain.Shared.Identifiers;
using SeldeZo.Infrastructure.IntegrationServices.Observability;
using PrescriptionToExtend = SeldeZo.Domain.Shared.Legacy.Models.PrescriptionToExtend;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService, IDisposable
    {
        public async Task<List<BillingDocumentDetailResult>> GetBillingDocumentDetailsAsync(BillingDocumentType billingDocumentType
            , int billingDocumentId, long insertUser)
        {
            // This method has no await, so it runs synchronously and the returned task is already
            // complete when the caller receives it.
            try
            {
                using var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                    RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The domain enum is cast by its numeric value, so both enums must keep the same
                // underlying numbers for each member; a value with no counterpart passes through
                // unchecked.
                BillingDocumentTypes billingDocumentTypeTransform = (BillingDocumentTypes)billingDocumentType;
                BillingDocumentDetailsResponse billingDocumentDetails = operationalService.BillingIntegrationsService_GetBillingDocumentDetails(billingDocumentTypeTransform,
                    billingDocumentId,
                    insertUser);
                List<BillingDocumentDetailResult> billingDocumentDetailResults = new();

                // When the service reports failure the result is an empty list, the same as a
                // document with no lines, so callers cannot tell the two cases apart from the
                // return value.
                if (billingDocumentDetails.successField)
                {
                    foreach (RaldeVan.BillingDocumentDetail billingDocumentDetail in billingDocumentDetails.detailsField)
                    {
                        BillingDocumentDetailResult transform = new();
                        transform.Date = billingDocumentDetail.dateField;
                        transform.Quantity = billingDocumentDetail.quantityField;
                        transform.ItemCode = billingDocumentDetail.itemCodeField;
                        transform.ItemName = billingDocumentDetail.itemNameField;
                        transform.TotalValue = billingDocumentDetail.totalValueField;

                        billingDocumentDetailResults.Add(transform);
                    }
                }

                return billingDocumentDetailResults;
            }
            catch (Exception exception)
            {
                // The billing document id is passed as a structured logging argument, but the
                // message template has no placeholder for it.
                logger.LogError(exception, "There was an error while attempting to get billing document detail", billingDocumentId);
                // Any exception, including transport and mapping errors, is turned into an empty
                // list rather than rethrown.
                List<BillingDocumentDetailResult> billingDocumentDetails = new();

                return billingDocumentDetails;
            }
        }

        public async Task<List<ChangedEpisodePrescription>> GetChangedEpisodePrescriptionsAsync(string traceIdentifier, long insertUser)
        {
            // This client is not wrapped in a using block, so it is not disposed when the method
            // returns; exceptions from the call propagate to the caller.
            var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            EpisodesPrescriptionChanged[] episodesPrescriptionsChanged = await
                operationalService.EpisodesPrescriptionChanged_GetAsync(traceIdentifier, insertUser);
            List<ChangedEpisodePrescription> changedEpisodePrescriptions = new();

            // A null array from the service would throw here; an empty array yields an empty list.
            foreach (EpisodesPrescriptionChanged episodePrescriptionChanged in episodesPrescriptionsChanged)
            {
                var changedEpisodePrescription = new ChangedEpisodePrescription();

                changedEpisodePrescription.PersonId = episodePrescriptionChanged.personIdField;
                changedEpisodePrescription.Email = episodePrescriptionChanged.emailField;
                changedEpisodePrescription.createdField = episodePrescriptionChanged.createdField;
                // The assessment type is taken from a field with a differently named source, so
                // renaming either side breaks this mapping silently at the business level.
                changedEpisodePrescription.AssessmentType = episodePrescriptionChanged.ValorAvaliacaoField;
                changedEpisodePrescription.DrugsCode = episodePrescriptionChanged.DrugsCodeField;

                changedEpisodePrescriptions.Add(changedEpisodePrescription);
            }

            return changedEpisodePrescriptions;
        }

        public async Task<List<PrescriptionToExtend>> GetPrescriptionsToExtendAsync(string traceIdentifier, long insertUser)
        {
            var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            // There is no try/catch here, so service faults reach the caller, unlike the billing
            // and vacancy methods, which log them and return a fallback.
            RaldeVan.PrescriptionToExtend[] prescriptionsToExtends = await operationalService.PrescriptionsToExtend_GetAsync(traceIdentifier, insertUser);
            List<PrescriptionToExtend> prescriptionsToExtend = new();

            foreach (RaldeVan.PrescriptionToExtend prescriptionToExtend in prescriptionsToExtends)
            {
                // This is the domain PrescriptionToExtend selected by the alias at the top of the
                // file, not the service proxy type of the same name.
                var legacyPrescriptionToExtend = new PrescriptionToExtend();

                legacyPrescriptionToExtend.personIdField = prescriptionToExtend.personIdField;
                legacyPrescriptionToExtend.drugsCodeField = prescriptionToExtend.drugsCodeField;
                legacyPrescriptionToExtend.drugsUsageCodeField = prescriptionToExtend.drugsUsageCodeField;
                legacyPrescriptionToExtend.infarmedMedicineCodeField = prescriptionToExtend.infarmedMedicineCodeField;
                legacyPrescriptionToExtend.posologyField = prescriptionToExtend.posologyField;
                legacyPrescriptionToExtend.treatmentDurationField = prescriptionToExtend.treatmentDurationField;
                legacyPrescriptionToExtend.treatmentDurationTypeField = prescriptionToExtend.treatmentDurationTypeField;
                legacyPrescriptionToExtend.treatmentTimesDayField = prescriptionToExtend.treatmentTimesDayField;
                legacyPrescriptionToExtend.stoppingReasonField = prescriptionToExtend.stoppingReasonField;
                legacyPrescriptionToExtend.lifeTimeMedicationField = prescriptionToExtend.lifeTimeMedicationField;
                legacyPrescriptionToExtend.treatmentIndicationField = prescriptionToExtend.treatmentIndicationField;
                legacyPrescriptionToExtend.commentsField = prescriptionToExtend.commentsField;
                legacyPrescriptionToExtend.hasPrescriptionProofField = prescriptionToExtend.hasPrescriptionProofField;
                legacyPrescriptionToExtend.emailPatientField = prescriptionToExtend.emailPatientField;
                legacyPrescriptionToExtend.dateCreationField = prescriptionToExtend.dateCreationField;
                legacyPrescriptionToExtend.programStatusCodeField = prescriptionToExtend.programStatusCodeField;

                prescriptionsToExtend.Add(legacyPrescriptionToExtend);
            }

            return prescriptionsToExtend;
        }

        public async Task<List<SurgeryTeamMember>> GetSurgeryTeamMembers(IEnumerable<MembroEquipa> teamMembers)
        {
            var surgeryTeamMembers = new List<SurgeryTeamMember>();
            // Members without a surgery member key are skipped, because that key becomes
            // TeamMemberPk below.
            foreach (var teamMember in teamMembers.Where(x => x.pkMembroCirurgiaField != null))
            {
                // The professional key is read with .Value without a check, so a member with a
                // surgery key but no professional key throws InvalidOperationException.
                var newMember = new SurgeryTeamMember()
                {
                    HealthProfessionalId = await identifiersQuery.GetPersonIdByPkAsync(teamMember.pkProfissionalField.Value),
                    HealthProfessionalRoleId = teamMember.pkFuncaoField,
                    HealthProfessionalSpecialtyId = teamMember.pkEspecialidadeField.HasValue
                        ? await identifiersQuery.GetSpecialtyIdByPkAsync(teamMember.pkEspecialidadeField.Value)
                        : null,
                    TeamMemberPk = teamMember.pkMembroCirurgiaField.Value
                };

                surgeryTeamMembers.Add(newMember);
            }
            return surgeryTeamMembers;
        }

        public async Task<SuspendedTherapeutic> GetSuspendedPrescriptionsByEpisodePrescription(string traceIdentifier,
            ChangedEpisodePrescription episodePrescription, long insertUser)
        {
            var suspendedTherapeutic = new SuspendedTherapeutic();
            var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            // When the person id yields no insert code, the service is called with a null guid; a
            // non-null code that is not a valid GUID makes Guid.Parse throw FormatException.
            var insertCode = episodePrescription.PersonId.GetInsertCodeFromString();
            var insertCodeGuid = insertCode != null ? Guid.Parse(insertCode) : (Guid?)null;
            UtenteTerapeuticaSuspensa[] utenteTerapeuticaSuspensas = await
                operationalService.SuspendedTherapeutics_GetAsync(traceIdentifier, insertCodeGuid, insertUser);

            // Each suspended therapy becomes one entry; an empty response leaves
            // SuspendedPrescriptions as constructed.
            foreach (UtenteTerapeuticaSuspensa utenteTerapeuticaSuspensa in utenteTerapeuticaSuspensas)
            {
                SuspendedPrescriptions legacyPrescription = new();

                legacyPrescription.EpisodeId = utenteTerapeuticaSuspensa.EpisodioUntare1Id;
                legacyPrescription.PrescriptionId = utenteTerapeuticaSuspensa.ReceitaMedicamentosaId;
                legacyPrescription.MedicineCode = utenteTerapeuticaSuspensa.CodMedicamento;
                legacyPrescription.PrescriptionCode = utenteTerapeuticaSuspensa.CodReceita;
                legacyPrescription.StoppingReason = utenteTerapeuticaSuspensa.MotivoParagem;
                legacyPrescription.StoppingDate = utenteTerapeuticaSuspensa.DataParagem;
                legacyPrescription.DrugAssessmentTypeCode = utenteTerapeuticaSuspensa.CodigoValorAvaliacao;

                suspendedTherapeutic.SuspendedPrescriptions.Add(legacyPrescription);
            }

            return suspendedTherapeutic;
        }

        public async Task<bool> ChangePrescriptionsLifeTimeMedicationFlagAsync(string traceIdentifier,
            List<PrescriptionToExtend> prescriptions, long insertUser)
        {
            var operationalService = new RaldeVan.GarvaTecLegacyServicesClient(
                RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            // The list is copied to an array for the proxy; the returned flag is passed back
            // unchanged, and exceptions are not caught.
            var areChanged = await
                operationalService.ChangePrescriptionsLifeTimeMedicationFlag_SetAsync(traceIdentifier, prescriptions.ToArray(), insertUser);

            return areChanged;
        }

        public async Task<List<VacancySearchResult>> GetClinicalProcedureVacanciesBetweenDatesAsync(List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks,
            int? healthPlanId, int? patientId, int financialEntityId, DateTime startDate, DateTime endDate, long insertUser)
        {
            try
            {
                // The WCF client is disposed at the end of the try block, including on the early
                // null returns.
                using var operationalService = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using (var garvaTecConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    // Dapper expands @ids into an IN list. An empty id list gives no procedures,
                    // and the filter is then sent with an empty procedure array.
                    var clinicalProcedures = await garvaTecConnection.QueryAsync<(Guid, int, string, string)>(
                        "SELECT Pk, M1SysClKey as Id, Nome as Name, Codigo as Code FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids",
                        new { ids = clinicalProcedureIds });
                    // This is evaluated lazily, but since Dapper buffers QueryAsync results by
                    // default, enumerating it again here does not run a second query.
                    var clinicalProcedurePks = clinicalProcedures.Select(x => x.Item1);
                    var scheduleOwners = await this.scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);
                    Guid? healthPlanPk = null;
                    if (healthPlanId.HasValue)
                    {
                        // Health plan and patient are resolved to keys only when given; otherwise
                        // the filter sends null for them.
                        healthPlanPk = await this.identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value);
                    }
                    Guid? patientPk = null;
                    if (patientId.HasValue)
                    {
                        patientPk = await this.identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                    }

                    VacanciesFilter filter = new VacanciesFilter()
                    {
                        clinicalProceduresPkField = clinicalProcedurePks.ToArray(),
                        financialEntityCodeField = financialEntityId,
                        scheduleOwnersPkField = scheduleOwnerPks.ToArray(),
                        searchDateField = startDate,
                        searchDateLimitField = endDate,
                        pkHealthPlanField = healthPlanPk,
                        pkPatientField = patientPk
                    };

                    VacanciesSearchResult result = await operationalService.VacanciesSearchService_GetVacanciesBetweenDatesAsync(filter, insertUser);
                    // An error result code returns null, not an empty list; callers must handle
                    // null separately from an empty list.
                    if (result.ResultCode == GetVacanciesResultCode.Error)
                    {
                        logger.LogWarning("Failed to search vacancies between dates using legacy services: {@ErrorMessage}", result.Messages);
                        return null;
                    }

                    // The original legacy ids are passed along with the resolved rows so results
                    // can be mapped back to the callers' ids.
                    return GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, result);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to search vacancies between dates using legacy services");
                // Exceptions also return null, so the caller gets the same value for a service
                // error and a transport or SQL failure.
                return null;
            }
        }

        public async Task<List<VacancySearchResult>> GetVacanciesBetweenDates(List<int> clinicalProcedureIds, List<Guid> scheduleOwnerPks,
            int? healthPlanId, int? patientId, int financialEntityId, int numberOfVacancies, DateTime startDate, DateTime endDate, long insertUser)
        {
            try
            {
                // Unlike the unlimited search above, this client is not disposed.
                var operationalService = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    this.rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using (var garvaTecConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    // The query text comes from ClinicalProcedureQueries, so it must return
                    // columns in the same Guid, int, string, string order as the tuple.
                    var clinicalProcedures = await garvaTecConnection.QueryAsync<(Guid, int, string, string)>(ClinicalProcedureQueries.SelectClinicalProceduresByLegacyIds,
                        new { ids = clinicalProcedureIds });
                    var scheduleOwners = await this.scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks);
                    Guid? healthPlanPk = null;
                    if (healthPlanId.HasValue)
                    {
                        healthPlanPk = await this.identifiersQuery.GetHealthPlanPkByIdAsync(healthPlanId.Value);
                    }
                    Guid? patientPk = null;
                    if (patientId.HasValue)
                    {
                        patientPk = await this.identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                    }

                    // numberOfVacancies is passed to the service as the cap on results; everything
                    // else matches the unlimited search but is sent as separate arguments rather
                    // than as a filter object.
                    VacanciesSearchResult result = await operationalService.VacanciesSearchService_GetVacanciesBetweenDatesWithLimitAsync(clinicalProcedures.Select(x => x.Item1).ToArray(),
                        financialEntityId, scheduleOwnerPks.ToArray(),
                        startDate, endDate, numberOfVacancies, healthPlanPk, patientPk, insertUser);
                    // An error result is logged as a warning and gives null, the same as an
                    // exception does.
                    if (result.ResultCode == GetVacanciesResultCode.Error)
                    {
                        logger.LogWarning("Failed to search vacancies between dates using legacy services with limited number of results: {@ErrorMessage}", result.Messages);
                        return null;
                    }

                    return GetVacancies(clinicalProcedureIds, clinicalProcedures, scheduleOwners, result);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to search vacancies between dates using legacy services with limited number of results");
                return null;
            }
        }
    }
}
