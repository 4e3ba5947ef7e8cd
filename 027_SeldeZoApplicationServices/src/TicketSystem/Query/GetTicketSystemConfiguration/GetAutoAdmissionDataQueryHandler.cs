/*
 * Answers GetAutoAdmissionDataQuery in this order: it checks the user's access to the
 * organization, loads the appointment through the repository, then reads its details with Dapper
 * over the GarvaTec connection. Whether admission applies depends on the slot type's billability
 * and the legacy billing moment. A valid patient exemption also counts, if the request asks for
 * it. When admission applies, the result carries the patient and schedule names and up to three
 * clinical procedure names in insertion order. Failures return an error detail with a code. Cases
 * where admission doesn't apply return an empty AutoAdmissionData as a success.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.TicketSystems.Repositories;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration {
    public class GetAutoAdmissionDataQueryHandler : QueryBase, IRequestHandler<GetAutoAdmissionDataQuery, ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>> {
        private readonly IPatientsRepository patientsRepository;
        private readonly ILegacyService legacyService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ISlotTypeRepository slotTypeRepository;

        /// <summary>
        /// connectionStrings is held by QueryBase; both SQL helpers here read the GarvaTec
        /// connection string from it.
        /// </summary>
        public GetAutoAdmissionDataQueryHandler(IOptions<ConnectionStrings> connectionStrings, IAppointmentsRepository appointmentsRepository, IUserPermissionService userPermissionService, IPatientsRepository patientsRepository, ISlotTypeRepository slotTypeRepository, ILegacyService legacyService) : base(connectionStrings) {
            this.userPermissionService = userPermissionService;
            this.appointmentsRepository = appointmentsRepository;
            this.patientsRepository = patientsRepository;
            this.slotTypeRepository = slotTypeRepository;
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>> Handle(GetAutoAdmissionDataQuery request, CancellationToken cancellationToken) {
            // This runs before any data is read, so a user without access learns nothing about the
            // appointment and gets invalid_organization with the organization id.
            var hasUserAccess = await this.userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId);
            if (!hasUserAccess) {
                return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Error(new ServiceErrorDetail<GetAutoAdmissionDataQueryErrorCode>(GetAutoAdmissionDataQueryErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }

            // The repository entity's Pk, not request.AppointmentId, is the key both SQL queries
            // filter on.
            var pkAppointment = await this.appointmentsRepository.GetByIdAsync(request.AppointmentId);
            if (pkAppointment == null) {
                return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Error(new ServiceErrorDetail<GetAutoAdmissionDataQueryErrorCode>(GetAutoAdmissionDataQueryErrorCode.invalid_appointment, request.OrganizationId.ToString()));
            }

            // This connection is shared by the details and procedures queries and closed when the
            // block ends; GetPatientExemptionAsync opens its own.
            using (var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString)) {
                // Every join is LEFT, so one row comes back even without a person, equipment or
                // location. ScheduleName is the person's title (empty if null) plus the
                // abbreviated name. If that sum is null, it falls back to the equipment name, then
                // the location name. Active takes the person's flag, else the location's, else 1.
                var appointment = await connection.QueryFirstOrDefaultAsync<Appointment>(@"
                            SELECT
                              AppointmentId          = oma.Pk,
                              PatientId              = oma.Pk_utente,
                              StartDate              = oma.Inicio,
                              SlotTypeId             = oma.Pk_tipo_slot,
                              SlotName               = stsm.Nome,
                              ScheduleName           = COALESCE(coalesce(op.Titulo, '') + op.Nome_abreviado,oe.Nome,olo.Nome),
                              Active                 = coalesce(op.Pessoa_activa, olo.Activo, cast(1 AS BIT)),
                              ScheduleId             = oma.Pk_agenda,
                              ScheduleTypeId         = CASE WHEN oma.Pk_pessoa IS NULL
                                                              THEN CASE WHEN oma.Pk_equipamento IS NULL THEN 3 ELSE 2 END
                                                            ELSE 1 END,
                              LocalName              = loc.Nome,
                              PatientPresenceStateId = oma.Pk_estado_presenca_utente,
                              Description            = oma.Descricao,
                              LongAppointmentId      = oma.M1SysClKey,
                              PatientName            = cu.Nome
                            FROM
                              ViewORG_MARCACOES_AGENDA                  oma
                                LEFT JOIN ViewORG_PESSOAS               op ON oma.Pk_pessoa = op.Pk
                                LEFT JOIN ViewORG_EQUIPAMENTOS          oe ON oma.Pk_equipamento = oe.Pk
                                LEFT JOIN ViewORG_LOCAIS_ORGANIZACAO    olo ON oma.Pk_local = olo.Pk
                                LEFT JOIN ViewSTD_TIPOS_SLOTS_MARCACOES stsm ON oma.Pk_tipo_slot = stsm.Pk
                                LEFT JOIN ViewORG_LOCAIS_ORGANIZACAO    loc ON oma.Pk_local_realizacao = loc.Pk
                                LEFT JOIN ViewCLI_UTENTES               cu ON oma.Pk_utente = cu.Pk
                            WHERE
                              oma.Pk = @AppointmentId", new { AppointmentId = pkAppointment.Pk });

                // The slot type is needed to judge billability, so an appointment without one is
                // treated as invalid rather than as not admissible.
                if (appointment == null || !appointment.SlotTypeId.HasValue)
                    return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Error(new ServiceErrorDetail<GetAutoAdmissionDataQueryErrorCode>(GetAutoAdmissionDataQueryErrorCode.invalid_appointment, request.AppointmentId.ToString()));

                var tipoSlot = await slotTypeRepository.GetByPkAsync(appointment.SlotTypeId.Value);

                var billingMoment = await legacyService.GetBillingAppointmentMoment(pkAppointment.Pk, request.OrganizationId, request.UserId);

                // && binds tighter than ||, and evaluation stops at the first true alternative, so
                // the exemption query runs only when the slot is billable and the billing moment
                // is neither OnSchedulingAppointment nor OnLeaving. Example: billable slot,
                // another moment, CheckExemption false gives false.
                var checkExempcao = !tipoSlot.Billable ||
                                    (billingMoment == Domain.Shared.Legacy.Models.Enums.AppointmentBillingMoment.OnSchedulingAppointment ||
                                     billingMoment == Domain.Shared.Legacy.Models.Enums.AppointmentBillingMoment.OnLeaving) ||
                                    request.CheckExemption && appointment.PatientId.HasValue && await this.GetPatientExemptionAsync(appointment.PatientId.Value);


                // An inactive schedule, a failed check or a missing patient is a success with
                // default data, so callers see HasAutomaticAdmission false instead of an error.
                if (!appointment.Active || !checkExempcao || !appointment.PatientId.HasValue)
                    return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Success(new AutoAdmissionData());

                // The patient name comes from the patients repository, not from the PatientName
                // column of the details query.
                var patient = await this.patientsRepository.GetByPkAsync(appointment.PatientId.Value);

                var data = new AutoAdmissionData {
                    PatientName = patient.Name,
                    ScheduleName = appointment.ScheduleName,
                    HasAutomaticAdmission = true
                };
                // Procedures are matched through M1SysClKey and ordered by M1SysInsertDate, so the
                // first one inserted fills the first slot.
                var scheduledClinicalProcedures = await connection.QueryAsync<string>(@"
                                    SELECT
                                      cac.Nome
                                    FROM
                                      M1PATIENT.ViewAppointmentClinicalProcedure acp
                                        JOIN ViewORG_MARCACOES_AGENDA            oma ON acp.PkAppointment = oma.M1SysClKey
                                        JOIN ViewCLI_ACTOS_CLINICOS              cac ON acp.PkClinicalProcedure = cac.M1SysClKey
                                    WHERE
                                      oma.Pk = @AppointmentId
                                    ORDER BY
                                      acp.M1SysInsertDate;", new { AppointmentId = pkAppointment.Pk });

                // This materializes the result once so that Any and the loop below don't enumerate
                // it twice.
                var scheduledClinicalProceduresArray = scheduledClinicalProcedures as string[] ?? scheduledClinicalProcedures.ToArray();
                // With no procedures, the data keeps only its names and flags, and every Visible
                // flag stays false.
                if (!scheduledClinicalProceduresArray.Any()) {
                    return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Success(data);
                }

                // Example: with five procedures, indices 0 to 2 fill slots 1 to 3 with their
                // Visible flags set, and indices 3 and 4 only set ExistExtraClinicalProcedure.
                for (int i = 0; i < scheduledClinicalProceduresArray.Length; i++) {
                    switch (i) {
                        case 0:
                            data.ClinicalProcedure1 = scheduledClinicalProceduresArray[i];
                            data.VisibleClinicalProcedure1 = true;
                            break;
                        case 1:
                            data.ClinicalProcedure2 = scheduledClinicalProceduresArray[i];
                            data.VisibleClinicalProcedure2 = true;
                            break;
                        case 2:
                            data.ClinicalProcedure3 = scheduledClinicalProceduresArray[i];
                            data.VisibleClinicalProcedure3 = true;
                            break;
                        default:
                            data.ExistExtraClinicalProcedure = true;
                            break;
                    }
                }

                return ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>.Success(data);
            }
        }

        /// <summary>
        /// Returns true only when the patient row exists, its exemption flag is true, its reason is
        /// non-empty, and the current local time lies inside the optional start and end bounds.
        /// </summary>
        private async Task<bool> GetPatientExemptionAsync(Guid patientId) {
            using (var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString))
            {
                var patientExemption = await connection.QueryFirstOrDefaultAsync<PatientExemption>(@"
                                SELECT
                                  PatientId       = cu.Pk,
                                  Exemption       = cu.ITM,
                                  ExemptionReason = cu.Motivo_itm,
                                  ExemptionStart  = cu.Inicio_itm,
                                  ExemptionEnd    = cu.Fim_itm
                                FROM dbo.ViewCLI_UTENTES cu
                                WHERE
                                  cu.Pk = @PatientId", new { PatientId = patientId });

                // If no row comes back, the null-conditional makes Exemption null, so a missing
                // patient counts as not exempt.
                if (patientExemption?.Exemption == null || patientExemption.Exemption == false ||
                    String.IsNullOrEmpty(patientExemption.ExemptionReason))
                    return false;

                bool result = true;
                // A future start only lowers the result; the end bound is still checked, and
                // either bound failing gives false.
                if (patientExemption.ExemptionStart.HasValue && patientExemption.ExemptionStart > DateTime.Now)
                {
                    result = false;
                }

                // With no end, the exemption is open-ended: with start yesterday and no end, the
                // result is true.
                if (!patientExemption.ExemptionEnd.HasValue)
                {
                    return result;
                }
                // Example: start last month and end yesterday gives false; end tomorrow keeps
                // true.
                if (patientExemption.ExemptionEnd < DateTime.Now)
                {
                    result = false;
                }

                return result;
            }
        }
    }
}
