/*
 * Bridges new-style scheduling requests to a legacy SOAP service, creating appointments and
 * surgical episodes there. Each method opens its own service client and SQL connection, turns
 * incoming integer ids into the legacy keys through identifiersQuery, and then calls the service.
 * CreateAppointmentAsync first maps the domain enums onto the legacy enums. It then reads the
 * service's reply to tell success, a simultaneous-appointment refusal and an unknown failure
 * apart. CreateSurgeryEpisodeAsync asks the service for a new surgical episode key, then reads
 * that episode's integer id from the database. A FaultException from either method becomes an
 * error result; any other exception type reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AppointmentSchedulingSource = SeldeZo.Domain.Scheduling.Appointment.Models.Enums.AppointmentSchedulingSource;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService: ILegacyService, IDisposable
    {
        /// <summary>
        /// Returns a SchedulingResult with the new appointment id on success. It returns a
        /// SchedulingResult with only SimultaneousAppointment set when the service refused a
        /// concurrent booking. It returns null for any other failure, including a FaultException,
        /// so callers must check for null.
        /// </summary>
        public async Task<SchedulingResult> CreateAppointmentAsync(long insertUser, DateTime startDateTime, int duration,
            Guid pkScheduleOwner, int patientId, int patientHealthPlanId, List<int> clinicalProcedureIds, ContactType contactType, string observations,
            Guid pkSlotType, Guid pkPlaceOfRealisation, Guid? pkResponsibleOrganicUnit, int? responsibleSpecialtyId, int? professionalId,
            bool firstAppointment, ScheduleAppointmentType scheduleAppointmentType, AppointmentSchedulingSource schedulingSource, Guid? pkEpisode)
        {
            try
            {
                // The client is disposed when the method exits, on both the success and the error
                // paths.
                using var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                // The lookups run one after another, before any legacy call is made. If a lookup
                // throws, the exception is not a FaultException, so it reaches the caller.
                var patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId);
                var scheduleOwnerPk = await identifiersQuery.GetOrganizationPkByScheduleOwnerAsync(pkScheduleOwner);
                var healthPlanPk = await identifiersQuery.GetPatientHealthPlanPkByIdAsync(patientHealthPlanId);
                var clinicalProcedurePks = await identifiersQuery.GetClinicalProcedureIdentifiersAsync(clinicalProcedureIds);
                // Only the first tuple element is kept, and the projection is deferred until
                // ToArray in the service call below.
                var clinicalProcedurePksList = clinicalProcedurePks.Select(x => x.Item1);

                // The organic unit id stays null when no unit key is supplied, and the service
                // receives that null as is.
                int? responsibleOrganicUnitId = null;
                if (pkResponsibleOrganicUnit != null)
                {
                    responsibleOrganicUnitId = await identifiersQuery.GetOrganicUnitPkByIdAsync((Guid) pkResponsibleOrganicUnit);
                }

                // Any ContactType with no case below keeps AppointmentContactType.Empty.
                var contactTypeLegacy = AppointmentContactType.Empty;

                switch (contactType)
                {
                    case ContactType.HOME:
                        contactTypeLegacy = AppointmentContactType.Domicilio;
                        break;
                    case ContactType.OFFICE:
                        contactTypeLegacy = AppointmentContactType.Consultorio;
                        break;
                    case ContactType.OTHER:
                        contactTypeLegacy = AppointmentContactType.Outro;
                        break;
                    case ContactType.OTHER_PERSON:
                        contactTypeLegacy = AppointmentContactType.InterpostaPessoa;
                        break;
                    case ContactType.PHONE:
                        contactTypeLegacy = AppointmentContactType.Telefone;
                        break;
                    case ContactType.TELECONSULTATION:
                        contactTypeLegacy = AppointmentContactType.Teleconsulta;
                        break;
                }

                // Any value with no matching case stays Clinica, so the Clinic case only restates
                // the default.
                var scheduleTypeLegacy = TipoMarcacaoAgenda.Clinica;

                switch (scheduleAppointmentType)
                {
                    case ScheduleAppointmentType.Clinic:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Clinica;
                        break;
                    case ScheduleAppointmentType.Personal:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Pessoal;
                        break;
                    case ScheduleAppointmentType.Block:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Bloqueio;
                        break;
                    case ScheduleAppointmentType.HomeActivity:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.AtividadeDomiciliaria;
                        break;
                    case ScheduleAppointmentType.Surgery:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Cirurgia;
                        break;
                    case ScheduleAppointmentType.DiverseActivity:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.AtividadeDiversa;
                        break;
                    case ScheduleAppointmentType.OccupationalMedicineExam:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.ExameMT;
                        break;
                    case ScheduleAppointmentType.GroupBooking:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Grupo;
                        break;
                    case ScheduleAppointmentType.Accident:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Sinistro;
                        break;
                    case ScheduleAppointmentType.Physiotherapy:
                        scheduleTypeLegacy = TipoMarcacaoAgenda.Fisioterapia;
                        break;
                }

                // An unmatched scheduling source falls back to FaceToFace, which is the same
                // result as the explicit FaceToFace case.
                var schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.FaceToFace;

                switch (schedulingSource)
                {
                    case AppointmentSchedulingSource.FaceToFace:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.FaceToFace;
                        break;
                    case AppointmentSchedulingSource.Telephone:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Telephone;
                        break;
                    case AppointmentSchedulingSource.Email:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Email;
                        break;
                    case AppointmentSchedulingSource.Sms:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Sms;
                        break;
                    case AppointmentSchedulingSource.Fax:
                        schedulingSourceLegacy = RaldeVan.AppointmentSchedulingSource.Fax;
                        break;
                }

                // A fresh GUID is generated here on every call and becomes the first argument of
                // the create call, so a retried request sends a different GUID each time.
                var newAppointmentUniqueId = Guid.NewGuid();
                // The presence state (AindaNaoChegou), the programmed-type flag (Programada) and
                // the scheduled-by value (Patient) are fixed rather than taken from the caller.
                // insertUser is sent twice, once as a string and once as a long.
                var newAppointmentResult = await client.AppointmentService_CreateAppointmentAPIAsync(newAppointmentUniqueId,
                    scheduleTypeLegacy, scheduleOwnerPk, startDateTime, duration,
                    AppointmentPresenceState.AindaNaoChegou, insertUser.ToString(), pkScheduleOwner, contactTypeLegacy, TipoMarcacaoProgramadaAgenda.Programada, schedulingSourceLegacy,
                    AppointmentScheduledBy.Patient, firstAppointment, false, false, pkSlotType, patientPk, healthPlanPk, observations, pkPlaceOfRealisation,
                    professionalId, responsibleSpecialtyId, responsibleOrganicUnitId, clinicalProcedurePksList.ToArray(), pkEpisode, insertUser);

                // A missing appointment identifier means the service did not create the
                // appointment, and the simultaneous flag decides which kind of failure to report.
                if (newAppointmentResult.appointmentIdentifierField == null)
                {
                    if (newAppointmentResult.simultaneousAppointmentField)
                    {
                        logger.LogWarning(
                            "Unable to create appointment using legacy services because simultaneous appointments are not allowed and a concurrency request occurred");
                        // This result carries no AppointmentId, so a caller can tell this outcome
                        // from success by its unset id together with SimultaneousAppointment being
                        // true.
                        return new SchedulingResult() {SimultaneousAppointment = newAppointmentResult.simultaneousAppointmentField};
                    }

                    logger.LogError("An error occurred while creating the appointment using legacy services");
                    return null;
                }

                // On success the legacy identifier's idField becomes AppointmentId, and the
                // simultaneous flag is passed through unchanged.
                return new SchedulingResult()
                {
                    AppointmentId = newAppointmentResult.appointmentIdentifierField.idField,
                    SimultaneousAppointment = newAppointmentResult.simultaneousAppointmentField
                };
            }
            catch (FaultException e)
            {
                logger.LogError(e, "An error occurred while attempting to create appointment using legacy services");
                return null;
            }
        }
        /// <summary>
        /// Wraps the outcome in a ServiceResponse instead of returning null. A legacy failure and a
        /// FaultException both come back as Error responses carrying a message.
        /// </summary>
        public async Task<ServiceResponse<SurgeryEpisodeResult>> CreateSurgeryEpisodeAsync(long insertUser, int organizationId, int patientId, int patientHealthPlanId, Guid? pkResponsibleOrganicUnit)
        {
            try
            {
                using var client = new GarvaTecLegacyServicesClient(RaldeVan.GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The connection is used only for the id lookup after the service call, and Dapper
                // opens it at that point.
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var patientPk = await identifiersQuery.GetPatientPkByIdAsync(patientId);
                var patientHealthPlanPk = await identifiersQuery.GetPatientHealthPlanPkByIdAsync(patientHealthPlanId);
                var organizationPk = await identifiersQuery.GetOrganizationPkByIdAsync(organizationId);
                // The integer organizationId is passed both directly and as pkOrganizationField,
                // while its resolved key goes into organizationIdGuidField. The health plan
                // travels as a PlanoSaude whose only populated field is the plan key.
                var pkSurgery = await client.BlocoOperatorioService_CriarEpisodioCirurgicoAsync(patientPk, organizationId, pkResponsibleOrganicUnit, insertUser, new PlanoSaude()
                {
                    pkPlanoSaudeUtenteField = patientHealthPlanPk
                }, new DefinitionContextInfo()
                {
                    pkOrganizationField = organizationId,
                    organizationIdGuidField = organizationPk
                }, insertUser);

                // The service signals failure with either a null or an all-zero GUID, and both are
                // turned into the same error response.
                if (!pkSurgery.HasValue || pkSurgery == Guid.Empty)
                {
                    return ServiceResponse<SurgeryEpisodeResult>.Error("CreateSurgeryAsync: Could not create surgery.");
                }

                // The surgical episode key maps to its integer id through CLI_CIRURGIAS_UTENTE.
                // QueryFirstAsync throws when no row matches, and that exception is not caught
                // here. The SQL text contains CR/LF line breaks, which SQL Server treats as
                // whitespace.
                var episodeId = await connection.QueryFirstAsync<int>(
                    "SELECT Pk_episodio_cirurgico_int\r\nFROM CLI_CIRURGIAS_UTENTE\r\nWHERE Pk_episodio_cirurgico = @pkSurgery",
                    new {pkSurgery = pkSurgery.Value});

                var result = new SurgeryEpisodeResult() {
                    EpisodeId = episodeId
                };

                return ServiceResponse<SurgeryEpisodeResult>.Success(result);
            }
            catch (FaultException e)
            {
                // The fault is logged only as a warning, and the returned error message adds the
                // method prefix to the fault's own message.
                logger.LogWarning(e, "Error creating surgery");
                return ServiceResponse<SurgeryEpisodeResult>.Error("CreateSurgeryAsync: " + e.Message);
            }
        }
    }
}
