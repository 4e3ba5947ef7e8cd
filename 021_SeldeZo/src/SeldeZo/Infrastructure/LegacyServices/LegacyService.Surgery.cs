/*
 * Connects the surgery features to a legacy SOAP service. Each method turns integer ids into the
 * Guid keys the service expects through identifiersQuery, builds the service's request objects,
 * calls one service operation and maps the reply back. Read methods that get Guid keys back turn
 * them into integer ids and codes with direct Dapper queries on the legacy database. A
 * FaultException from the service is logged and becomes an error ServiceResponse, or false for the
 * two add methods; any other exception reaches the caller. Each method creates and disposes its
 * own service client, so calls share only the injected fields.
 */
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using System.Data.SqlClient;
using LegacyModels = SeldeZo.Domain.Shared.Legacy.Models;
using OperatingRoomModels = SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService, IDisposable
    {
        /// <summary>
        /// Turns the patient, episode, organization and user ids into keys, then asks the service
        /// for the patient's surgery encounter on surgeryDate, letting it create one when none
        /// matches, and returns the encounter's integer key.
        /// </summary>
        public async Task<ServiceResponse<int>> GetOrCreateSurgeryPatientEncounterAsync(int patientId, long insertUser, int episodeId, int organizationId, DateTime surgeryDate)
        {
            try
            {
                // The binding and address come from settings, and the using blocks dispose the
                // client and connection on every return path, including the early error return.
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    // The four key lookups run one after another, each awaited before the next
                    // starts.
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                    var pkOrganization = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                    var pkPerson = await identifiersQuery.GetPersonPkByUserIdAsync(insertUser);

                    // The context says who the encounter is for, who records it, where and when;
                    // the organization is sent both as its Guid key and as its integer key.
                    var encounterContextInfo = new EncounterContextInfo
                    {
                        clinicalEpisodeTypeField = RaldeVan.ClinicalEpisodeType.Surgery,
                        encounterDateField = surgeryDate,
                        pkPatientField = new PatientIdentifier
                        {
                            pkField = pkPatient
                        },
                        pkPersonField = new PersonIdentifier
                        {
                            pkField = pkPerson
                        },
                        locationField = new EncounterLocation
                        {
                            pkOrganizationField = new OrganizationIdentifier
                            {
                                pkField = pkOrganization,
                                m1SysClKeyField = organizationId
                            }
                        },
                        pkClinicalEpisodeField = pkEpisode
                    };

                    // With createIfNotExistsField set, the service is asked to create the
                    // encounter when no existing one fits the context.
                    var findEncounterOptions = new FindEncounterOptions
                    {
                        createIfNotExistsField = true
                    };

                    var response = await client.ProcessoClinicoService_GetOrCreatePatientEncounterAsync(
                        encounterContextInfo,
                        findEncounterOptions,
                        null,
                        null,
                        null,
                        false,
                        insertUser);

                    // A reply without an encounter becomes an error response instead of an
                    // exception, so callers must check the response before reading its value.
                    if (response.encounterField == null)
                    {
                        return ServiceResponse<int>.Error("Unable to get patient encounter");
                    }

                    // .Value throws InvalidOperationException if the encounter has no integer key,
                    // and the FaultException handler below does not catch that.
                    return ServiceResponse<int>.Success(response.encounterField.m1SysClKeyField.Value);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, $"Error GetOrCreateSurgeryPatientEncounterAsync");
                return ServiceResponse<int>.Error($"Error GetOrCreateSurgeryPatientEncounterAsync");
            }
        }

        /// <summary>
        /// Maps every consumption to the service's ConsumoCirurgico type and sends them all in one
        /// call for the episode's key; the service's bool is returned as is.
        /// </summary>
        public async Task<bool> AddSurgeryClinicalConsumptionsAsync(List<LegacyModels.SurgeryClinicalConsumption> surgeryClinicalConsumptions, 
            long insertUser, int episodeId)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, 
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var newSurgeryClinicalConsumptions = new List<ConsumoCirurgico>();
                    // An empty list sends an empty array; each item must have a non-null Product,
                    // while Warehouse may be null and then sends a null warehouse key.
                    foreach (var consumption in surgeryClinicalConsumptions)
                    {
                        var newConsumption = new ConsumoCirurgico
                        {
                            pkField = consumption.Pk,
                            pkProdutoField = consumption.Product.Pk,
                            nomeField = consumption.Product.Name,
                            quantidadeField = (double)consumption.Quantity,
                            pkArmazemField = consumption.Warehouse?.Pk,
                            pkLoteField = consumption.PkBatch
                        };
                        newSurgeryClinicalConsumptions.Add(newConsumption);
                    }

                    var insertedConsumption = await client.BlocoOperatorioService_AddSurgeryClinicalConsumptionsAsync(
                        newSurgeryClinicalConsumptions.ToArray(), 
                        pkEpisode,
                        insertUser);

                    return insertedConsumption;
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error add surgery clinical procedures");
                // default for bool is false, so a fault looks the same to the caller as the
                // service reporting false.
                return default;
            }
        }

        /// <summary>
        /// Reads the episode's consumptions from the service and adds each product's integer id and
        /// code from STK_PRODUTOS, because the service reply carries only the product key.
        /// </summary>
        public async Task<ServiceResponse<List<OperatingRoomModels.SurgeryClinicalConsumption>>> GetSurgeryClinicalConsumptionsAsync(int episodeId, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var surgeryClinicalConsumptions = await client.BlocoOperatorioService_GetSurgeryClinicalConsumptionsAsync(pkEpisode, insertUser);
                    // A null reply is read as "no consumptions" and returns success with an empty
                    // list, not an error.
                    if (surgeryClinicalConsumptions == null)
                    {
                        return ServiceResponse<List<OperatingRoomModels.SurgeryClinicalConsumption>>.Success(new List<OperatingRoomModels.SurgeryClinicalConsumption>());
                    }

                    // One query fetches every needed product; Dapper expands @ids into an IN list,
                    // and it fills the tuple by column position, so the first four columns must
                    // stay in the order Id, Pk, Name, Code.
                    var products = await connection.QueryAsync<(int Id, Guid Pk, string Name, string Code)>("SELECT M1SysClKey AS Id, Pk, Nome, Codigo, Sys_deleted FROM STK_PRODUTOS WHERE Pk in @ids", new { ids = surgeryClinicalConsumptions.Select(x => x.pkProdutoField).ToList() });

                    // Each consumption is matched to its product twice with First, which throws if
                    // a product key has no row in the query result; pkField and quantidadeField
                    // must hold values, and the quantity goes back from double to decimal.
                    return ServiceResponse<List<OperatingRoomModels.SurgeryClinicalConsumption>>.Success(surgeryClinicalConsumptions.Select(x => new OperatingRoomModels.SurgeryClinicalConsumption
                    {
                        Pk = x.pkField.Value,
                        ProductId = products.First(c => c.Pk == x.pkProdutoField).Id,
                        Quantity = (decimal)x.quantidadeField.Value,
                        Name = x.nomeField,
                        Code = products.First(c => c.Pk == x.pkProdutoField).Code
                    }).ToList());
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error GetSurgeryClinicalConsumptionsAsync");
                return ServiceResponse<List<OperatingRoomModels.SurgeryClinicalConsumption>>.Error($"Error GetSurgeryClinicalConsumptionsAsync");
            }
        }

        /// <summary>
        /// Builds a DiagnosticoCirurgico from each diagnosis and sends them all in one call for the
        /// episode's key, in the same way as AddSurgeryClinicalConsumptionsAsync.
        /// </summary>
        public async Task<bool> AddSurgeryDiagnosisAsync(List<LegacyModels.SurgeryDiagnosis> surgeryDiagnosis,
            long insertUser, int episodeId)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var newSurgeryDiagnosis = new List<DiagnosticoCirurgico>();
                    // Each item's HealthProblem is dereferenced, so it must be non-null; an empty
                    // list sends an empty array.
                    foreach (var diagnostic in surgeryDiagnosis)
                    {
                        var newDiagnostic = new DiagnosticoCirurgico
                        {
                            codigoField = diagnostic.HealthProblem.Code,
                            nomeField = diagnostic.HealthProblem.Name,
                            pkPatologiaField = diagnostic.HealthProblem.Pk,
                            principalField = diagnostic.IsMainHealthProblem,
                            pkPatologiaUtenteField = diagnostic.PatientHealthProblemId
                        };
                        newSurgeryDiagnosis.Add(newDiagnostic);
                    }

                    var insertedDiagnosis = await client.BlocoOperatorioService_AddSurgeryDiagnosisAsync(
                        newSurgeryDiagnosis.ToArray(),
                        pkEpisode,
                        insertUser);

                    return insertedDiagnosis;
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error AddSurgeryDiagnosisAsync");
                return default;
            }
        }

        /// <summary>
        /// Reads the episode's diagnoses from the service and turns each health problem key into
        /// its integer id from STD_PATOLOGIAS, keeping code and name as the service sent them.
        /// </summary>
        public async Task<ServiceResponse<List<OperatingRoomModels.SurgeryDiagnosis>>> GetSurgeryDiagnosisAsync(int episodeId, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var clinicalProcedures = await client.BlocoOperatorioService_GetSurgeryDiagnosisAsync(pkEpisode, insertUser);
                    // As with consumptions, a null reply returns success with an empty list.
                    if (clinicalProcedures == null)
                    {
                        return ServiceResponse<List<OperatingRoomModels.SurgeryDiagnosis>>.Success(new List<OperatingRoomModels.SurgeryDiagnosis>());
                    }

                    // A single IN query over all returned health problem keys, with the tuple
                    // filled by position as Id then Pk.
                    var healthProblems = await connection.QueryAsync<(int Id, Guid Pk)>("select M1SysClKey as Id, Pk from STD_PATOLOGIAS WHERE Pk in @ids", new { ids = clinicalProcedures.Select(x => x.pkPatologiaField).ToList() });

                    // First throws when a diagnosis's health problem key has no row in
                    // STD_PATOLOGIAS, and pkField must hold a value.
                    return ServiceResponse<List<OperatingRoomModels.SurgeryDiagnosis>>.Success(clinicalProcedures.Select(x => new OperatingRoomModels.SurgeryDiagnosis
                    {
                        Id = x.pkField.Value,
                        PatientHealthProblemId = x.pkPatologiaUtenteField,
                        Code = x.codigoField,
                        Name = x.nomeField,
                        HealthProblemId = healthProblems.First(p => p.Pk == x.pkPatologiaField).Id,
                        IsMainHealthProblem = x.principalField
                    }).ToList());
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error GetSurgeryDiagnosisAsync");
                return ServiceResponse<List<OperatingRoomModels.SurgeryDiagnosis>>.Error($"Error GetSurgeryDiagnosisAsync");
            }
        }

        /// <summary>
        /// Records a health problem for a patient within an encounter; the service needs the
        /// problem's key, code and group key, so those are read from STD_PATOLOGIAS by the
        /// problem's integer key.
        /// </summary>
        public async Task<ServiceResponse<bool>> InsertPatientHealthProblemAsync(int patientId, int healthProblemId, long insertUser, int encounterId)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                    var pkEncounter = await identifiersQuery.GetEncounterPkByIdAsync(encounterId);

                    // QueryFirstAsync throws InvalidOperationException when no row has that
                    // M1SysClKey, and the FaultException handler does not catch it.
                    var healthProblem = await connection.QueryFirstAsync<(Guid Pk, string Code, Guid Pk_Group)>("select Pk, Codigo, Pk_classificacao from dbo.STD_PATOLOGIAS where M1SysClKey = @id", new { id = healthProblemId });

                    // A new Guid is made on each call as the first argument, so calling twice
                    // sends two different keys.
                    var added = await client.ProcessoClinicoService_InserePatologiaAsync(
                        Guid.NewGuid(),
                        pkPatient,
                        healthProblem.Pk,
                        pkEncounter,
                        healthProblem.Code,
                        healthProblem.Pk_Group,
                        insertUser);

                    // The service's bool is wrapped as a success, so a false from the service
                    // still comes back as a successful response holding false.
                    return ServiceResponse<bool>.Success(added);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error InserePatologiaAsync");
                return ServiceResponse<bool>.Error("Error InserePatologiaAsync");
            }
        }

        /// <summary>
        /// Fetches the team members of the episode's surgery request from the service and converts
        /// them with GetSurgeryTeamMembers, defined elsewhere in this class.
        /// </summary>
        public async Task<ServiceResponse<List<SurgeryTeamMember>>> GetSurgeryTeamMembersAsync(int episodeId, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var teamMembers = await client.BlocoOperatorioService_GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(pkEpisode, insertUser);

                    // An empty team list gives an empty result.
                    var members = await GetSurgeryTeamMembers(teamMembers);

                    return ServiceResponse<List<SurgeryTeamMember>>.Success(members);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync");

                return ServiceResponse<List<SurgeryTeamMember>>.Error($"Error GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync");
            }
        }

        /// <summary>
        /// Deletes by the member's Guid key directly, so it needs no id lookup and opens no
        /// database connection.
        /// </summary>
        public async Task<ServiceResponse<bool>> DeleteSurgeryTeamMemberAsync(Guid pkTeamMember, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var deleted = await client.BlocoOperatorioService_DeleteSurgeryTeamMemberAsync(pkTeamMember, insertUser);

                    // As with the other bool calls, a false from the service comes back as a
                    // success holding false.
                    return ServiceResponse<bool>.Success(deleted);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error DeleteSurgeryTeamMemberAsync");
                return ServiceResponse<bool>.Error("Error DeleteSurgeryTeamMemberAsync");
            }
        }

        /// <summary>
        /// Asks the service to create the patient's surgery for the episode; organizationId is sent
        /// as the integer it arrived as, not turned into a Guid key.
        /// </summary>
        public async Task<ServiceResponse<bool>> CriarCirurgiaUtenteAsync(int episodeId, int organizationId, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    // Sent with no fields set.
                    var definitionContextInfo = new DefinitionContextInfo();

                    var result = await client.BlocoOperatorioService_CriarCirurgiaUtenteAsync(
                    pkEpisode,
                    organizationId,
                    insertUser,
                    definitionContextInfo);

                    return ServiceResponse<bool>.Success(result);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error CriarCirurgiaUtenteAsync");
                return ServiceResponse<bool>.Error("Error CriarCirurgiaUtenteAsync");
            }
        }

        /// <summary>
        /// Works the same way as CriarCirurgiaUtenteAsync, with the same arguments, but calls the
        /// service's IgnoraDadosProposta operation.
        /// </summary>
        public async Task<ServiceResponse<bool>> CriarCirurgiaUtenteIgnoraDadosPropostaAsync(int episodeId, int organizationId, long insertUser)
        {
            try
            {
                using (var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri))
                {
                    var pkEpisode = await identifiersQuery.GetSurgeryEpisodePkByIdAsync(episodeId);

                    var definitionContextInfo = new DefinitionContextInfo();

                    var result = await client.BlocoOperatorioService_CriarCirurgiaUtenteIgnoraDadosPropostaAsync(
                    pkEpisode,
                    organizationId,
                    insertUser,
                    definitionContextInfo);

                    return ServiceResponse<bool>.Success(result);
                }
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "Error CriarCirurgiaUtenteIgnoraDadosPropostaAsync");
                return ServiceResponse<bool>.Error("Error CriarCirurgiaUtenteIgnoraDadosPropostaAsync");
            }
        }
    }
}
