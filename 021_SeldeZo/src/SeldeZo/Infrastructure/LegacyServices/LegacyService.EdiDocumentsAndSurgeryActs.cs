/*
 * Wraps calls to the legacy SOAP service client for two areas: EDI billing documents (listing
 * credit notes, fetching invoice or credit note detail with its UBL, changing their status) and
 * operating-room work (surgery appointments, episode states, surgery clinical acts, ambulatory
 * encounters). Every method builds its own client from the configured endpoint address and
 * disposes it when the method ends, so no client state is shared between calls. Most surgery
 * methods take integer ids and resolve Guid keys through identifiersQuery before calling the
 * service, and the clinical act methods read CLI_ACTOS_CLINICOS with Dapper to translate between
 * the two kinds of key. The billing methods let every exception propagate, while the other methods
 * catch only FaultException, log it and return false, an empty list or an error response.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using Microsoft.Extensions.Logging;
using RaldeVan;
using API.Services.Responses;
using SurgeryClinicalProcedure = SeldeZo.Domain.Shared.Legacy.Models.SurgeryClinicalProcedure;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService
    {
        #region BillingIntegrationsEDIService
        /// <summary>
        /// Fetches one invoice from the service and maps it into a BillingEdiDocument keyed by the
        /// requested Guid; pdfIncluded and userId are passed through unchanged.
        /// </summary>
        public async Task<BillingEdiDocument> GetEDIBillingDocumentInvoiceDetail(
           Guid pkInvoice,
           bool pdfIncluded,
           long userId)
        {
            // A fresh client per call, disposed when the method returns; its address comes from
            // rootApiServicesAddresses.
            using var client = new GarvaTecLegacyServicesClient(
                GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            var result = await client.BillingIntegrationsEDIService_GetInvoiceDetailAsync(pkInvoice,
                pdfIncluded,
                userId);

            var resultModel = new BillingEdiDocument
            {
                PkDocument = pkInvoice
            };

            // A failed call still yields a document rather than an exception: only Error is
            // filled, from the service message, so callers must check Error.
            if (!result.sucessField)
            {
                resultModel.Error = result.errorMessageField;
            }

            // UBL is copied whether or not the call succeeded, so on failure it holds whatever the
            // service put in that field.
            resultModel.UBL = result.ublField;

            return resultModel;
        }

        /// <summary>
        /// Returns the Guid keys of an organization's credit notes; numberOfDocuments and status go
        /// to the service unchanged, and each key can then be passed to
        /// GetEDIBillingDocumentCreditNoteDetail.
        /// </summary>
        public async Task<List<Guid>> GetEDIBillingDocumentsCreditNotes(
           Guid pkOrganizacion,
           int numberOfDocuments,
           string status,
           long userId)
        {
            using var client = new GarvaTecLegacyServicesClient(
                  GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                  rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            var result = await client.BillingIntegrationsEDIService_GetCreditNotesAsync(pkOrganizacion,
                numberOfDocuments,
                status,
                userId);

            // The service's collection is copied into a List in the order received; nothing is
            // filtered here.
            return result.ToList();
        }
        /// <summary>
        /// Same mapping as the invoice detail: the document carries the credit note Guid, Error
        /// only when the call reports failure, and the UBL in every case.
        /// </summary>
        public async Task<BillingEdiDocument> GetEDIBillingDocumentCreditNoteDetail(
           Guid pkCreditNote,
           bool pdfIncluded,
           long userId)
        {
            using var client = new GarvaTecLegacyServicesClient(
                  GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                  rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            var result = await client
                .BillingIntegrationsEDIService_GetCreditNoteDetailAsync(pkCreditNote,
                pdfIncluded,
                userId);

            var resultModel = new BillingEdiDocument
            {
                PkDocument = pkCreditNote
            };

            if (!result.sucessField)
            {
                resultModel.Error = result.errorMessageField;
            }

            resultModel.UBL = result.ublField;

            return resultModel;
        }

        /// <summary>
        /// Returns the service's boolean as-is; there is no try block, so fault and transport
        /// errors reach the caller.
        /// </summary>
        public async Task<bool> ChangeEDIBillingDocumentStatusInvoice(
            Guid pkDocument,
            string status,
            string statusMessage,
            long userId)
        {
            using var client = new GarvaTecLegacyServicesClient(
                GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            var result = await client.BillingIntegrationsEDIService_ChangeInvoiceStateAsync(pkDocument,
                status,
                statusMessage,
                userId);

            return result;
        }

        /// <summary>
        /// Credit note twin of the invoice status change, with the same pass-through result and no
        /// exception handling.
        /// </summary>
        public async Task<bool> ChangeEDIBillingDocumentStatusCreditNote(
            Guid pkDocument,
            string status,
            string statusMessage,
            long userId)
        {
            using var client = new GarvaTecLegacyServicesClient(
                GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            var result = await client.BillingIntegrationsEDIService_ChangeCreditNoteStateAsync(pkDocument,
                status,
                statusMessage,
                userId);

            return result;
        }
        #endregion

        /// <summary>
        /// Resolves the episode and appointment Guid keys from their integer ids, then sends them
        /// with the new start time, schedule owner and user to the service and returns its boolean.
        /// </summary>
        public async Task<bool> UpdateSurgeryAppointmentAsync(long insertUser, int episodeId, long appointmentId, DateTime appointmentStartDateTime, Guid pkScheduleOwner)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);
                var pkAppointment = await identifiersQuery.GetAppointmentPkByIdAsync(appointmentId);

                return await client.BlocoOperatorioService_ActualizarMarcacaoCirurgiaAsync(pkEpisode, pkAppointment, appointmentStartDateTime, pkScheduleOwner, insertUser);
            }
            catch (FaultException ex)
            {
                // Only FaultException is handled; other exceptions, including plain
                // CommunicationException and errors from the identifier lookups, propagate to the
                // caller.
                logger.LogError(ex, "Error updating surgery appointment");
                return false;
            }
        }


        /// <summary>
        /// Returns the episode's states as domain models; a FaultException yields an empty list, so
        /// an episode with no states and a failed call look the same to the caller.
        /// </summary>
        public async Task<List<SurgeryEpisodeState>> GetEpisodeStatesAsync(long insertUser, int episodeId)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                var result = await client.BlocoOperatorioService_GetSurgeryStatesAsync(pkEpisode, insertUser);
                // Each service item is converted with ConvertToDomainModel, keeping the service's
                // order.
                return result.Select(x => x.ConvertToDomainModel()).ToList();
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error getting surgery episode states");
                return new();
            }
        }

        /// <summary>
        /// Builds one ProcedimentoCirurgico per requested procedure from the CLI_ACTOS_CLINICOS row
        /// for its ClinicalProcedureId, attaches laterality and billing rule data, and sends them
        /// all in a single call with the resolved episode, encounter and organization keys.
        /// </summary>
        public async Task<bool> AddSurgeryClinicalActsAsync(
            List<SurgeryClinicalProcedure> surgeryClinicalProcedures,
            long insertUser,
            int episodeId,
            int organizationId,
            int encounterId)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                        GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                        rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);
                var pkEncounter = await identifiersQuery.GetEncounterPkByIdAsync(encounterId);
                var pkOrganization = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                List<ProcedimentoCirurgico> clinicalActs = new();

                // One query fetches every needed row; Dapper expands the id list into one
                // parameter per item and fills the value tuple by column position, so the SELECT
                // column order must match the tuple order.
                IEnumerable<(int ClinicalProcedureId, Guid ClinicalProcedurePk, string Name, string Code, decimal? KValue)> clinicalProcedures
                    = await connection.QueryAsync<(int, Guid, string, string, decimal?)>(
                            "SELECT M1SysClKey AS Id, Pk, Nome, Codigo, K FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids",
                       param: new
                       {
                           ids = surgeryClinicalProcedures.Select(x => x.ClinicalProcedureId).ToList()
                       });

                foreach (var surgeryClinicalProcedure in surgeryClinicalProcedures)
                {
                    // Rows are matched by integer id, so duplicate ids are fine: two procedures
                    // with ClinicalProcedureId 10 both read the single row for 10 and send two
                    // acts. An id with no row makes First throw InvalidOperationException, which
                    // the FaultException handler does not catch.
                    var clinicalActData = clinicalProcedures.First(x => x.ClinicalProcedureId == surgeryClinicalProcedure.ClinicalProcedureId);

                    var clinicalAct = new ProcedimentoCirurgico
                    {
                        pkAtoField = clinicalActData.ClinicalProcedurePk,
                        nomeField = clinicalActData.Name,
                        codigoField = clinicalActData.Code,
                        principalField = surgeryClinicalProcedure.IsMainProcedure,
                        kField = clinicalActData.KValue
                    };

                    if (surgeryClinicalProcedure.LateralityId.HasValue)
                    {
                        // Laterality is set only when given; in the default unchecked context the
                        // cast keeps the low byte, so 256 would become 0.
                        clinicalAct.lateralidadeField = new()
                        {
                            pkField = (byte)surgeryClinicalProcedure.LateralityId.Value
                        };
                    }

                    // The billing rule object is always created, so the service receives an empty
                    // rule rather than none when neither health system nor health plan is given.
                    clinicalAct.regraFaturacaoField = new();

                    if (surgeryClinicalProcedure.HealthSystemId.HasValue)
                    {
                        clinicalAct.regraFaturacaoField.pkEntidadeSistemaSaudeField = surgeryClinicalProcedure.HealthSystemId;
                    }

                    if (surgeryClinicalProcedure.PatientHealthPlanId.HasValue)
                    {
                        // The health plan key is looked up per procedure inside the loop, one
                        // awaited query after another, only for procedures that carry a plan id.
                        clinicalAct.regraFaturacaoField.pkPlanoSaudeField =
                            await identifiersQuery.GetPatientHealthPlanPkByIdAsync(surgeryClinicalProcedure.PatientHealthPlanId.Value);
                    }

                    clinicalActs.Add(clinicalAct);
                }

                // All acts go in one call; the method returns the service's boolean, and nothing
                // is sent if an earlier lookup throws.
                var result = await client.BlocoOperatorioService_AddSurgeryClinicalActsAsync(
                    clinicalActs.ToArray(),
                    pkEpisode,
                    pkEncounter,
                    pkOrganization,
                    insertUser);

                return result;
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error add surgery clinical procedures");
                return false;
            }
        }

        /// <summary>
        /// Takes Guid keys directly, so no identifier lookup happens; the list is sent as an array
        /// in one call.
        /// </summary>
        public async Task<bool> DeleteSurgeryClinicalActsAsync(List<Guid> surgeryClinicalProcedurePks, long insertUser)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                        GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                        rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var result = await client.BlocoOperatorioService_DeleteSurgeryClinicalActsAsync(surgeryClinicalProcedurePks.ToArray(), insertUser);

                return result;
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error deleting surgery clinical procedures");
                return false;
            }
        }

        /// <summary>
        /// Reads the episode's clinical acts from the service and maps each to the domain model,
        /// recovering the integer ClinicalProcedureId from CLI_ACTOS_CLINICOS by the act's Guid.
        /// </summary>
        public async Task<ServiceResponse<List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>> GetSurgeryClinicalActsAsync(int episodeId, long insertUser)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                        GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                        rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                var result = await client.BlocoOperatorioService_GetSurgeryClinicalActsAsync(pkEpisode, insertUser);

                // A null service result is treated as success with an empty list, not as an error.
                if (result == null)
                {
                    return ServiceResponse<List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>.Success(new(), null);
                }

                // Reverse of the lookup in AddSurgeryClinicalActsAsync: Guid keys in, (Pk,
                // M1SysClKey) pairs out, matched by tuple position.
                var clinicalProcedures = await connection.QueryAsync<(Guid Pk, int M1SysClKey)>(
                            "SELECT Pk, M1SysClKey FROM CLI_ACTOS_CLINICOS WHERE Pk in @ids",
                       param: new
                       {
                           ids = result.Select(x => x.pkAtoField).ToList()
                       });

                // Id comes from the service row key and Pk from pkAtoUtenteField; that .Value and
                // the First lookup throw InvalidOperationException when the value or row is
                // missing, and neither is caught here. Laterality and health plan stay null when
                // the service omits them.
                return ServiceResponse<List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>.Success(result.Select(x => new SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure
                {
                    Id = x.pkField,
                    Pk = x.pkAtoUtenteField.Value,
                    ClinicalProcedureId = clinicalProcedures.First(c => c.Pk == x.pkAtoField).M1SysClKey,
                    Code = x.codigoField,
                    Name = x.nomeField,
                    KValue = x.kField,
                    IsMainProcedure = x.principalField,
                    LateralityId = x.lateralidadeField?.pkField,
                    PatientHealthPlanPk = x.regraFaturacaoField?.pkPlanoSaudeField,
                }).ToList(), null);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error getting surgery clinical procedures");
                return ServiceResponse<List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>.Error("Error getting surgery clinical procedures");
            }
        }

        /// <summary>
        /// Asks the service for the patient's ambulatory encounter on the given date at the
        /// organization, creating it if absent, and returns the encounter's integer key.
        /// </summary>
        public async Task<ServiceResponse<int>> GetOrCreateAmbulatoryPatientEncounterAsync(
            int patientId,
            long insertUser,
            int organizationId,
            DateTime date,
            int? episodeId = null)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(
                        GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                        rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);
                var pkOrganization = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);
                // The person key is derived from the calling user, so the encounter is recorded
                // against whoever makes the request.
                var pkPerson = await identifiersQuery.GetPersonPkByUserIdAsync(insertUser);

                // The organization is given by both its Guid key and its integer id.
                RaldeVan.EncounterContextInfo encounterContext = new()
                {
                    clinicalEpisodeTypeField = RaldeVan.ClinicalEpisodeType.Ambulatory,
                    encounterDateField = date,
                    pkPatientField = new()
                    {
                        pkField = pkPatient
                    },
                    pkPersonField = new()
                    {
                        pkField = pkPerson
                    },
                    locationField = new()
                    {
                        pkOrganizationField = new()
                        {
                            pkField = pkOrganization,
                            m1SysClKeyField = organizationId,
                        },
                    }
                };

                // The encounter is tied to a clinical episode only when episodeId is supplied;
                // otherwise pkClinicalEpisodeField stays unset.
                if (episodeId.HasValue)
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId.Value);

                    encounterContext.pkClinicalEpisodeField = pkEpisode;
                }

                // createIfNotExistsField is true, so this call may create an encounter; the three
                // null arguments and false are passed to the service as-is.
                var result = await client.ProcessoClinicoService_GetOrCreatePatientEncounterAsync(
                    encounterContext,
                    new() { createIfNotExistsField = true },
                    null,
                    null,
                    null,
                    false,
                    insertUser);

                // A reply without an encounter becomes an error response instead of an exception.
                if (result.encounterField == null)
                {
                    return ServiceResponse<int>.Error("Unable to get patient encounter");
                }

                // Returns the encounter's integer key; if the service leaves m1SysClKeyField null,
                // .Value throws InvalidOperationException, which is not caught here.
                return ServiceResponse<int>.Success(result.encounterField.m1SysClKeyField.Value, null);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error GetOrCreateAmbulatoryPatientEncounterAsync");
                return ServiceResponse<int>.Error("Error GetOrCreateAmbulatoryPatientEncounterAsync");
            }
        }
    }
}
