/*
 * Wraps a remote legacy WCF service client and the legacy SQL database behind ILegacyService,
 * turning calls that use integer ids into calls keyed by Guid primary keys. Each method builds its
 * own short-lived client against the configured endpoint address and disposes it when the method
 * ends. Ids become Guids either through identifiersQuery or through Dapper queries run on the
 * GarvaTec connection string. The remote result is then returned as-is, mapped with AutoMapper, or
 * wrapped in a ServiceResponse. Error handling differs by method: some catch only FaultException,
 * some catch every exception, and some catch nothing, so callers must know which failures can
 * still reach them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using AutoMapper;
using Dapper;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Models.Enums;
using RaldeVan;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using EmailAttachment = SeldeZo.Domain.Shared.Legacy.Models.EmailAttachment;
using ScheduleDefinition = SeldeZo.Domain.Shared.Legacy.Models.ScheduleDefinition;
using ScheduleOwner = SeldeZo.Domain.Shared.Legacy.Models.ScheduleOwner;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService : ILegacyService, IDisposable
    {
        /// <summary>
        /// Only GarvaTecConnectionString is read, for the direct Dapper lookups in
        /// GetScheduleOwnersAsync and MergePatientsAsync.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;

        /// <summary>
        /// Turns integer ids for patients, organizations, users and appointments into the Guid keys
        /// that the remote operations expect.
        /// </summary>
        private readonly IIdentifiersService identifiersQuery;
        /// <summary>
        /// Loads domain ScheduleOwner records for the Guid keys returned by the remote availability
        /// search.
        /// </summary>
        private readonly IScheduleOwnersService scheduleOwnersService;
        
        private readonly ILogger<LegacyService> logger;
        private readonly IMapper mapper;
        /// <summary>
        /// Its GarvaTecLegacyServices URI is the endpoint address given to every client created
        /// here.
        /// </summary>
        private readonly IRootApiServicesAddresses rootApiServicesAddresses;

        private bool disposedValue;

        /// <summary>
        /// Only the connection string options are null-checked; the other dependencies are stored
        /// as given, so a null one shows up later as a NullReferenceException in the first method
        /// that uses it.
        /// </summary>
        public LegacyService(IRootApiServicesAddresses rootApiServicesAddresses, IMapper mapper, ILogger<LegacyService> logger, IIdentifiersService identifiersQuery, IOptions<ConnectionStrings> connectionStringsOptions, IScheduleOwnersService scheduleOwnersService)
        {
            this.rootApiServicesAddresses = rootApiServicesAddresses;
            this.mapper = mapper;
            this.logger = logger;
            this.identifiersQuery = identifiersQuery;
            this.scheduleOwnersService = scheduleOwnersService;
            // Throws ArgumentNullException when either the options object or its Value is null, so
            // missing configuration fails at construction rather than on the first database query.
            connectionStrings = connectionStringsOptions?.Value ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
        }

        /// <summary>
        /// There is no try/catch here, so lookup failures, communication errors and faults all
        /// reach the caller, and the remote bool is returned unchanged.
        /// </summary>
        public async Task<bool> CancelFutureActivitiesAsync(int patientId, long insertUser)
        {            
            using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);
            
            var patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId);

            var result = await client.AgendaBService_CancelarAtividadesFuturasAsync(patientPk, insertUser);

            return result;
        }

        /// <summary>
        /// FaultException becomes DaltenoClaimResult.Error. Other exceptions, such as lookup or
        /// communication failures, still reach the caller.
        /// </summary>
        public async Task<DaltenoClaimResult> CancelDaltenoTeleconsultationClaimAsync(int organizationId, int financialEntityId, string claimId, long insertUser)
        {
            try
            {
                var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var result = await client.DaltenoBillingService_CancelTeleconsultationClaimAsync(organizationPk, financialEntityId, claimId, insertUser);

                return mapper.Map<DaltenoClaimResult>(result);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to cancel dalteno teleconsultation claim {ClaimId} using legacy services", claimId);

                // A fault is logged with the claim id and then reported as OtherErrors instead of
                // being rethrown.
                return DaltenoClaimResult.OtherErrors;
            }
        }

        /// <summary>
        /// Takes the schedule owner's Guid directly, so no id lookup is needed; a fault returns
        /// null, which callers must check for, while other exceptions still propagate.
        /// </summary>
        public async Task<ScheduleDefinition> GetScheduleDefinitionOnDateTimeAsync(Guid pkScheduleOwner, DateTime dateTime, long insertUser)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var result = await client.AgendaViewerService_GetScheduleDefinitionOnDateTimeAsync(pkScheduleOwner, dateTime, insertUser);

                return mapper.Map<ScheduleDefinition>(result);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to get schedule definition on datetime using legacy services");

                return null;
            }
        }

        /// <summary>
        /// Has no exception handling: the SQL lookups, the remote call and the owner lookup can all
        /// throw to the caller, and only an Error result code from the remote is turned into an
        /// error response.
        /// </summary>
        public async Task<ServiceResponse<List<ScheduleOwner>>> GetScheduleOwnersAsync(int financialEntityId, List<int> clinicalProcedureIds, List<int> organizationIds, long insertUser)
        {
            using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Dapper expands the list into one parameter per id, and it opens and closes the
            // connection itself. Ids with no matching row are silently dropped, so the Guid array
            // can be shorter than the input and need not follow its order.
            var clinicalProcedurePks = await connection.QueryAsync<Guid>("SELECT Pk FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey in @ids", new { ids = clinicalProcedureIds });

            var organizationPks = await connection.QueryAsync<Guid>("SELECT Pk FROM ORG_ORGANIZACOES WHERE M1SysClKey in @ids", new { ids = organizationIds });

            // DateTime.Today uses the server's local date as the reference day for availability,
            // with no time part.
            var result = await client.ScheduleOwnerService_GetAvailableScheduleOwnersByClinicalProceduresAndAgreementAsync(clinicalProcedurePks.ToArray(), financialEntityId, DateTime.Today, organizationPks.ToArray(), insertUser);

            if (result.resultCodeField == GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode.Error)
            {
                // Only the first message is reported, and First throws InvalidOperationException
                // if an Error result comes back with no messages.
                return ServiceResponse<List<ScheduleOwner>>.Error(result.messagesField.First().descriptionField);
            }

            var scheduleOwnerPks = result.outputDataField.Select(x => x.pkField);

            // The final list comes from scheduleOwnersService rather than the remote payload, so
            // it holds only the owners that service can find for those keys.
            var scheduleOwners = await scheduleOwnersService.ListScheduleOwnersByPkAsync(scheduleOwnerPks.ToList());

            return ServiceResponse<List<ScheduleOwner>>.Success(scheduleOwners);
        }

        /// <summary>
        /// Every exception is caught and logged as a warning, so callers see only a generic error
        /// response and must read the logs for the cause.
        /// </summary>
        public async Task<ServiceResponse> MergePatientsAsync(int sourcePatientId, int targetPatientId, long userId)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                // The column aliases match the MergePatient property names, which Dapper uses to
                // fill the object.
                var patientSql = "SELECT Pk, Np as ProcessNumber, Nome as Name FROM CLI_UTENTES where M1SysClKey = @patientId";

                // QueryFirstOrDefaultAsync returns null when no patient has this id, and that null
                // is passed on to the remote merge unchecked.
                var sourcePatient = await connection.QueryFirstOrDefaultAsync<MergePatient>(patientSql, new { patientId = sourcePatientId });

                var targetPatient = await connection.QueryFirstOrDefaultAsync<MergePatient>(patientSql, new { patientId = targetPatientId });

                var pkUser = await identifiersQuery.GetUserPkByIdAsync(userId);

                // Finds the user's organization by matching SQL_username against the numeric user
                // id; if there is no row the default int 0 is sent.
                var organizationId = await connection.QueryFirstOrDefaultAsync<int>("select o.M1SysClKey from ORG_UTILIZADORES u inner join ORG_ORGANIZACOES o on o.Pk = u.Pk_organizacao where u.SQL_username = @userId", new { userId });

                var merged = await client.UtentesBService_MergePatientsAsync(sourcePatient, targetPatient, pkUser, organizationId, userId);

                // A false result from the remote means the merge was refused and becomes an error
                // response, distinct from the exception path below.
                return merged ? ServiceResponse.Success() : ServiceResponse.Error("Unable to merge patients");
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Error merging patients");

                return ServiceResponse.Error("Error merging patients");
            }
        }

        public async Task<ServiceResponse<FirstVacancy>> SearchFirstVacancyAsync(DateTime searchDate, Guid pkLocation, long insertUser)
        {
            try
            {
                // Asks for a single vacancy at this location, starting from searchDate and
                // skipping slots that are already in the past, so the first returned slot is the
                // earliest one available.
                var filter = new VacanciesFilterDetailed
                {
                    searchDateField = searchDate,
                    pkLocalField = pkLocation,
                    numberOfVacanciesField = 1,
                    ignoredPastVacanciesField = true
                };

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // FirstOrDefault gives null when the returned array is empty, which the next
                // statement turns into "Vacancy not found.".
                var freeSlot = (await client.VacanciesSearchService_GetNumberOfVacanciesWithFiltersAsync(filter, insertUser)).FirstOrDefault();

                return freeSlot == null
                    ? ServiceResponse<FirstVacancy>.Error("Vacancy not found.")
                    : ServiceResponse<FirstVacancy>.Success(new FirstVacancy(freeSlot.pkScheduleOwnerField, freeSlot.dateTimeField, freeSlot.durationField));
            }
            catch (FaultException ex)
            {
                logger.LogWarning(ex, "Error searching first vacancy");

                // The fault text is prefixed with the method name so that the caller's error
                // message shows where it came from.
                return ServiceResponse<FirstVacancy>.Error("SearchFirstVacancyAsync: " + ex.Message);
            }
        }

        /// <summary>
        /// Catches every exception and returns false, so a lookup failure, a mapping failure and a
        /// refused send all look the same to the caller; only the logs tell them apart.
        /// </summary>
        public async Task<bool> SendEmailMessageAsync(int? patientId, int organizationId, string emailAddress, string emailTitle, string emailMsg, long insertUser, List<EmailAttachment> attachments = null)
        {
            try
            {
                // Kept nullable so that an email with no patient sends a null patient key to the
                // remote call.
                Guid? patientPk = null;

                if (patientId.HasValue)
                {
                    patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                }

                var userPk = await identifiersQuery.GetUserPkByIdAsync(insertUser);

                // Starts as an empty array so that the remote call receives an array even when no
                // attachments are given.
                var legacyAttachments = Array.Empty<Anexo>();

                if (attachments != null)
                {
                    // Each FileType is mapped through AutoMapper to the legacy content-type enum;
                    // if that mapping throws, the catch below turns it into a false result.
                    legacyAttachments = attachments.Select(x => new Anexo
                    {
                        nomeField = x.FileName,
                        tipoDadosField = mapper.Map<AttachmentContentTypeEnum>(x.FileType),
                        dadosField = x.FileData,
                        idDocumentoEmitidoField = x.IssuedDocumentId
                    }).ToArray();
                }

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var sent = await client.CommunicationsService_SendEmailMessageAsync(userPk, patientPk, organizationId, emailAddress, emailMsg, emailTitle, legacyAttachments, insertUser);

                // A false from the remote is only a warning here, since no exception explains it;
                // the false is still returned to the caller.
                if (!sent)
                {
                    logger.LogWarning("Unable to send email to patient using legacy services");
                }

                return sent;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to send email to patient using legacy services");

                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as SendEmailMessageAsync: every exception is logged and becomes
        /// false, and a refused send logs a warning.
        /// </summary>
        public async Task<bool> SendSmsMessageAsync(int? patientId, int organizationId, string mobileNumber, string smsMsg, long insertUser)
        {
            try
            {
                var patientPk = Guid.Empty;

                if (patientId.HasValue)
                {
                    patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId.Value);
                }

                var userPk = await identifiersQuery.GetUserPkByIdAsync(insertUser);

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var sent = await client.CommunicationsService_SendSmsMessageAsync(userPk, patientPk, organizationId, mobileNumber, smsMsg, insertUser);

                if (!sent)
                {
                    logger.LogWarning("Unable to send SMS to patient using legacy services");
                }

                return sent;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while attempting to send SMS to patient using legacy services");

                return false;
            }
        }

        /// <summary>
        /// Builds a claim with one procedure line and asks the remote to simulate it; a fault
        /// returns null, while lookup and communication errors still propagate.
        /// </summary>
        public async Task<DaltenoClaimSubmitResult> SimulateDaltenoTeleconsultationClaimAsync(int organizationId, int patientId, int financialEntityId, string cardNumber, ClinicalProcedure clinicalProcedure, long insertUser)
        {
            try
            {
                var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var clinicalProcedures = new[]
                {
                    new TeleconsultationClinicalProcedureBaseData
                    {
                        // Each claim carries exactly one unit of the given procedure code;
                        // clinicalProcedure must not be null, because reading its Code would throw
                        // outside the fault handler.
                        quantityField = decimal.One,
                        clinicalProcedureCodeField = clinicalProcedure.Code
                    }
                };

                var result = await client.DaltenoBillingService_SimulateTeleconsultationClaimAsync(cardNumber, organizationPk, financialEntityId, pkPatient, clinicalProcedures, insertUser);

                return mapper.Map<DaltenoClaimSubmitResult>(result);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to simulate dalteno teleconsultation claim using legacy services");

                return null;
            }
        }

        /// <summary>
        /// Has the same inputs and claim shape as SimulateDaltenoTeleconsultationClaimAsync but
        /// calls the submit operation; a fault returns null and other exceptions propagate.
        /// </summary>
        public async Task<DaltenoClaimSubmitResult> SubmitDaltenoTeleconsultationClaimAsync(int organizationId, int patientId, int financialEntityId, string cardNumber, ClinicalProcedure clinicalProcedure, long insertUser)
        {
            try
            {
                var pkPatient = await identifiersQuery.GetPatientPkByIdAsync(patientId);

                var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                var clinicalProcedures = new[]
                {
                    new TeleconsultationClinicalProcedureBaseData
                    {
                        quantityField = decimal.One,
                        clinicalProcedureCodeField = clinicalProcedure.Code
                    }
                };

                var result = await client.DaltenoBillingService_SubmitTeleconsultationClaimAsync(cardNumber, organizationPk, financialEntityId, pkPatient, clinicalProcedures, insertUser);

                return mapper.Map<DaltenoClaimSubmitResult>(result);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to submit dalteno claim using legacy services");

                return null;
            }
        }

        /// <summary>
        /// Resolves the appointment's Guid and asks the remote to move it to the given owner, time
        /// and duration; a fault returns false, while other exceptions reach the caller.
        /// </summary>
        public async Task<bool> TransferAppointmentAsync(long appointmentId, DateTime dateTime, int duration, Guid pkScheduleOwner, TransferAppointmentMotive motive, long insertUser)
        {
            try
            {
                var appointmentPk = await identifiersQuery.GetAppointmentPkByIdAsync(appointmentId);

                using var client = new GarvaTecLegacyServicesClient(GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices, rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The motive's enum value is shifted by one before sending: for example, a motive
                // with underlying value 0 is sent as 1 and a value of 2 as 3.
                return await client.AppointmentService_TransferAppointmentAsync(appointmentPk, pkScheduleOwner, dateTime, duration, (int)motive + 1, insertUser);
            }
            catch (FaultException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to transfer appointment {AppointmentId} using legacy services", appointmentId);

                return false;
            }
        }
    }
}
