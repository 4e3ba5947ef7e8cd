// The legacy system's scheduling services as the stand-in answers them (AgendaBService, AgendaViewerService,
// AppointmentService, ScheduleOwnerService, VacanciesSearchService): appointments are rows of ORG_MARCACOES_AGENDA (with
// their contact in CLI_CONTACTOS_UTENTES) in the SeldeZo database, checked against the agendas' definitions there.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Services.Protocols;
using Dapper;
using GarvaTec.LegacyServices.AppointmentService;
using GarvaTec.LegacyServices.ScheduleOwnerService;
using GarvaTec.LegacyServices.VacanciesSearchService;
using ScheduleDefinition = GarvaTec.LegacyServices.AgendaViewerService.ScheduleDefinition;
using AgendaViewerDayOfWeek = GarvaTec.LegacyServices.AgendaViewerService.DayOfWeek;
using ScheduleOwnerMessage = GarvaTec.LegacyServices.ScheduleOwnerService.Message;
using VacanciesMessage = GarvaTec.LegacyServices.VacanciesSearchService.Message;

namespace LegacySystem
{
    /// <summary>AgendaBService: the patients' future activities.</summary>
    internal class AgendaBService
    {
        /// <summary>Unschedules every appointment of the patients that has not started yet.</summary>
        public bool CancelarAtividadesFuturas(Guid[] utentes)
        {
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                foreach (Guid patient in utentes ?? new Guid[0])
                {
                    connection.Execute("UPDATE ORG_MARCACOES_AGENDA SET Sys_deleted = 1 WHERE Pk_utente = @patient AND Inicio > @now AND Sys_deleted = 0",
                        new { patient, now = DateTime.Now });
                }
            }
            return true;
        }
    }

    /// <summary>AgendaViewerService: the agendas' schedule definitions.</summary>
    internal class AgendaViewerService
    {
        /// <summary>The definition of the agenda whose hours hold the moment, or null when none does.</summary>
        public ScheduleDefinition GetScheduleDefinitionOnDateTime(Guid pkScheduleOwner, DateTime dateTime)
        {
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                ScheduleDefinitionRow row = Agenda.DefinitionAt(connection, pkScheduleOwner, dateTime, 0);
                if (row == null)
                {
                    return null;
                }
                AgendaRow agenda = Agenda.Agendas(connection).FirstOrDefault(a => a.Pk == pkScheduleOwner);
                return new ScheduleDefinition
                {
                    Pk = row.Pk,
                    Id = row.M1SysClKey,
                    PkSchedule = row.Pk_agenda,
                    Description = row.Descricao,
                    Duration = row.Duracao,
                    StartTime = dateTime.Date + row.Hora_inicio,
                    EndTime = dateTime.Date + row.Hora_fim,
                    WeekDay = (AgendaViewerDayOfWeek)row.Dia_semana,
                    PkLocal = row.Pk_local,
                    PkSlotType = row.Pk_tipo_slot,
                    PkOrganicUnit = row.Pk_unidade_organica,
                    SpecialtyId = row.Pk_especialidade,
                    PkOrganization = agenda?.Pk_organizacao,
                };
            }
        }
    }

    /// <summary>AppointmentService: books, checks, moves and unschedules appointments.</summary>
    internal class AppointmentServiceStandIn
    {
        public NewAppointmentResult CreateAppointmentAPI(Guid pkAppointment, TipoMarcacaoAgenda pkAppointmentType, Guid pkOrganization, DateTime startDateTime, int duration,
            AppointmentPresenceState appointmentPresenceState, string insertUser, Guid pkScheduleOwner, AppointmentContactType appointmentContactType,
            TipoMarcacaoProgramadaAgenda appointmentType, AppointmentSchedulingSource appointmentSchedulingSource, AppointmentScheduledBy appointmentScheduledBy,
            bool firstAppointment, bool replacementAppointment, bool emergencyAppointment, Guid pkSlotType, Guid pkPatient, Guid pkPatientHealthPlan,
            Guid? pkOrganicUnit, string observations, Guid pkPlaceOfRealisation, int? professionalId, int? responsibleSpecialtyId, int? responsbileOrganicUnitId,
            Guid[] clinicalProcedurePks, Guid? pkEpisode)
        {
            var result = new NewAppointmentResult();
            DateTime end = startDateTime.AddMinutes(duration);
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                if (duration <= 0 || connection.ExecuteScalar<int>("SELECT COUNT(1) FROM CLI_UTENTES WHERE Pk = @pkPatient AND Sys_deleted = 0", new { pkPatient }) == 0)
                {
                    return result;
                }
                if (Agenda.Overlapping(connection, pkScheduleOwner, startDateTime, end).Any())
                {
                    result.SimultaneousAppointment = true;
                    return result;
                }
                long id = connection.ExecuteScalar<long>("SELECT ISNULL(MAX(M1SysClKey), 0) + 1 FROM ORG_MARCACOES_AGENDA");
                // The schedule owner person: the professional the call names, else the agenda's owner when that is a person.
                connection.Execute(@"INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_agenda, Pk_utente, Pk_organizacao, Inicio, Fim, Pk_estado_presenca_utente,
                        Tipo_contacto, Descricao, Pk_plano_saude_responsavel_por_pagamento, Pk_local_realizacao, Pk_pessoa)
                    VALUES (@pkAppointment, 0, @id, @pkScheduleOwner, @pkPatient, @pkOrganization, @startDateTime, @end, @presence, @contactType, @observations, @pkPatientHealthPlan, @pkPlaceOfRealisation,
                        COALESCE((SELECT Pk FROM ORG_PESSOAS WHERE M1SysClKey = @professionalId), (SELECT Pk FROM ORG_PESSOAS WHERE Pk = @pkScheduleOwner)))",
                    new { pkAppointment, id, pkScheduleOwner, pkPatient, pkOrganization, startDateTime, end, presence = Agenda.NotArrived, contactType = (byte)appointmentContactType, observations, pkPatientHealthPlan, pkPlaceOfRealisation, professionalId });
                connection.Execute(@"INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade)
                    VALUES (@pk, @startDateTime, @pkAppointment, @pkPatient, @contactType, 0, 0, @responsibleSpecialtyId)",
                    new { pk = Guid.NewGuid(), startDateTime, pkAppointment, pkPatient, contactType = (byte)appointmentContactType, responsibleSpecialtyId });
                result.AppointmentIdentifier = new NewAppointmentIdentifier { Id = id, Pk = pkAppointment };
            }
            return result;
        }

        /// <summary>The agenda rules an appointment would break: another appointment at the time, or hours the agenda does not hold.</summary>
        public InvalidScheduleRule[] ValidateAgendaRules(Guid pkUser, Guid pkScheduleOwner, Guid pkPatient, Guid pkOrganization, Guid pkSlotType, DateTime startDateTime,
            int duration, Guid pkPlaceOfRealisation, Guid[] clinicalProcedurePks, int financialEntity, Guid pkHealthPlan)
        {
            var broken = new List<InvalidScheduleRule>();
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                if (Agenda.Overlapping(connection, pkScheduleOwner, startDateTime, startDateTime.AddMinutes(duration)).Any())
                {
                    broken.Add(new InvalidScheduleRule { ScheduleRule = ScheduleRulesRequiringValidation.AdmiteMarcacoesSimultaneas, RulePermission = RulePermission.No });
                }
                if (Agenda.DefinitionAt(connection, pkScheduleOwner, startDateTime, duration) == null)
                {
                    broken.Add(new InvalidScheduleRule { ScheduleRule = ScheduleRulesRequiringValidation.AdmiteMarcacoesForaHorarioTrabalho, RulePermission = RulePermission.No });
                }
            }
            return broken.ToArray();
        }

        /// <summary>The appointment's clinical procedures the agenda does not offer.</summary>
        public AppointmentClinicalProceduresValidationResult AllAppointmentClinicalProceduresAreValid(AppointmentClinicalProcedures appointmentClinicalProcedures)
        {
            List<Tuple<Guid, Guid>> offered;
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                offered = Agenda.OfferedProcedures(connection);
            }
            Guid[] notOffered = (appointmentClinicalProcedures.ClinicalProcedurePks ?? new Guid[0])
                .Where(p => !offered.Contains(Tuple.Create(appointmentClinicalProcedures.PkScheduleOwner, p))).ToArray();
            return new AppointmentClinicalProceduresValidationResult
            {
                AllowsDisrespectSlotType = RulePermission.Yes,
                AllowsExceedQuotas = RulePermission.Yes,
                ValidatesHealthPlan = RulePermission.Yes,
                ClinicalProceduresExceedingQuotas = new Guid[0],
                ClinicalProceduresNotAllowedByHealthPlan = new Guid[0],
                ClinicalProceduresNotAllowedByPatientAgeOrGender = new Guid[0],
                ClinicalProceduresNotAllowedBySlotType = new Guid[0],
                ClinicalProceduresNotAllowedByScheduleOwnerAgreement = notOffered,
                IsValid = notOffered.Length == 0,
            };
        }

        /// <summary>Moves an appointment whose patient has not arrived to a time of the destination agenda no other appointment holds.</summary>
        public bool TransferAppointment(Guid pkAppointment, Guid pkDestinationScheduleOwner, DateTime destinationStartDateTime, DateTime destinationEndDateTime,
            Guid pkDestinationLocal, int pkTransferReason)
        {
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                AppointmentRow appointment = Agenda.Appointment(connection, pkAppointment);
                if (appointment == null || appointment.Pk_estado_presenca_utente != Agenda.NotArrived || destinationEndDateTime <= destinationStartDateTime
                    || Agenda.Overlapping(connection, pkDestinationScheduleOwner, destinationStartDateTime, destinationEndDateTime, pkAppointment).Any())
                {
                    return false;
                }
                connection.Execute("UPDATE ORG_MARCACOES_AGENDA SET Pk_agenda = @pkDestinationScheduleOwner, Inicio = @destinationStartDateTime, Fim = @destinationEndDateTime, Pk_local_realizacao = @local WHERE Pk = @pkAppointment",
                    new { pkDestinationScheduleOwner, destinationStartDateTime, destinationEndDateTime, local = pkDestinationLocal == Guid.Empty ? (Guid?)null : pkDestinationLocal, pkAppointment });
                connection.Execute("UPDATE CLI_CONTACTOS_UTENTES SET Data = @destinationStartDateTime WHERE Pk_marcacao = @pkAppointment", new { destinationStartDateTime, pkAppointment });
            }
            return true;
        }

        /// <summary>Unschedules an appointment whose patient has not arrived.</summary>
        public UnscheduleAppointmentsResult UnscheduleAppointmentAPI(Guid pkAppointment, UnscheduleAppointmentReason unscheduleAppointmentReason,
            AppointmentNursingInterventionOptions appointmentNursingInterventionOptions)
        {
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                AppointmentRow appointment = Agenda.Appointment(connection, pkAppointment);
                if (appointment == null)
                {
                    throw new SoapException("Appointment " + pkAppointment + " does not exist.", SoapException.ClientFaultCode);
                }
                if (appointment.Pk_estado_presenca_utente != Agenda.NotArrived)
                {
                    return new UnscheduleAppointmentsResult { UnscheduleAppointmentResult = UnscheduleAppointmentValidationResult.AppointmentHasInvalidPresenceState, UnscheduledAppointmentPks = new Guid[0] };
                }
                connection.Execute("UPDATE ORG_MARCACOES_AGENDA SET Sys_deleted = 1 WHERE Pk = @pkAppointment", new { pkAppointment });
                connection.Execute("UPDATE CLI_CONTACTOS_UTENTES SET Sys_deleted = 1 WHERE Pk_marcacao = @pkAppointment", new { pkAppointment });
            }
            return new UnscheduleAppointmentsResult { UnscheduleAppointmentResult = UnscheduleAppointmentValidationResult.Success, UnscheduledAppointmentPks = new[] { pkAppointment } };
        }
    }

    /// <summary>ScheduleOwnerService: the agendas that offer clinical procedures.</summary>
    internal class ScheduleOwnerServiceStandIn
    {
        /// <summary>The agendas of the organizations (any when none is given) with hours that offer every one of the clinical procedures.</summary>
        public GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse GetAvailableScheduleOwnersByClinicalProceduresAndAgreement(Guid[] clinicalProceduresPk,
            int financialEntityCode, DateTime searchDate, Guid[] organizationsPk)
        {
            var response = new GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse { Messages = new ScheduleOwnerMessage[0], OutputData = new ScheduleOwner[0] };
            if (clinicalProceduresPk == null || clinicalProceduresPk.Length == 0)
            {
                response.ResultCode = GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode.Error;
                response.Messages = new[] { new ScheduleOwnerMessage { Code = "ClinicalProceduresRequired", Description = "At least one clinical procedure is required." } };
                return response;
            }
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                List<Tuple<Guid, Guid>> offered = Agenda.OfferedProcedures(connection);
                HashSet<Guid> withHours = new HashSet<Guid>(Agenda.Definitions(connection, null).Select(d => d.Pk_agenda));
                response.OutputData = Agenda.Agendas(connection)
                    .Where(a => withHours.Contains(a.Pk) && (organizationsPk == null || organizationsPk.Length == 0 || organizationsPk.Contains(a.Pk_organizacao)))
                    .Where(a => clinicalProceduresPk.All(p => offered.Contains(Tuple.Create(a.Pk, p))))
                    .Select(a => new ScheduleOwner { Pk = a.Pk, Name = a.Agenda, PkOrganization = a.Pk_organizacao, OrganizationName = a.OrganizationName })
                    .ToArray();
            }
            response.ResultCode = GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode.Success;
            return response;
        }
    }

    /// <summary>VacanciesSearchService: the agendas' free slots for clinical procedures.</summary>
    internal class VacanciesSearchServiceStandIn
    {
        /// <summary>How far a search without an end date looks.</summary>
        private const int SearchDays = 366;

        /// <summary>How many vacancies a search by number gives when the filter names none.</summary>
        private const int DefaultNumberOfVacancies = 15;

        /// <summary>The free slots of the week from the search date (the week before it when navigatePrevious).</summary>
        public GetVacanciesServerResponse GetVacancies(VacanciesFilter vacanciesFilter, bool navigatePrevious)
        {
            DateTime from = navigatePrevious ? vacanciesFilter.SearchDate.AddDays(-7) : vacanciesFilter.SearchDate;
            return Search(vacanciesFilter, from, from.AddDays(7), null);
        }

        /// <summary>The free slots from the search date until the end of the limit's day, at most NumberOfVacancies per procedure.</summary>
        public GetVacanciesServerResponse GetVacanciesBetweenDates(VacanciesFilter vacanciesFilter)
        {
            DateTime to = vacanciesFilter.SearchDateLimit.TimeOfDay == TimeSpan.Zero ? vacanciesFilter.SearchDateLimit.AddDays(1) : vacanciesFilter.SearchDateLimit;
            return Search(vacanciesFilter, vacanciesFilter.SearchDate, to, vacanciesFilter.NumberOfVacancies);
        }

        /// <summary>The first NumberOfVacancies free slots per procedure from the search date (before it when navigatePrevious).</summary>
        public GetVacanciesServerResponse GetVacanciesByNumber(VacanciesFilter vacanciesFilter, bool navigatePrevious)
        {
            DateTime from = navigatePrevious ? vacanciesFilter.SearchDate.AddDays(-SearchDays) : vacanciesFilter.SearchDate;
            return Search(vacanciesFilter, from, from.AddDays(SearchDays), vacanciesFilter.NumberOfVacancies ?? DefaultNumberOfVacancies);
        }

        /// <summary>
        /// The free slots that match the detailed filter (PkLocal: the place's slots, or the place's own agenda), earliest
        /// first, at most NumberOfVacancies.
        /// </summary>
        public FreeSlot[] GetNumberOfVacanciesWithFilters(VacanciesFilterDetailed vacanciesFilterDetailed, bool navigatePrevious)
        {
            VacanciesFilterDetailed filter = vacanciesFilterDetailed;
            // A slot that has not ended by the search date (by now, when past vacancies are ignored) is free still.
            DateTime from = filter.IgnoredPastVacancies && filter.SearchDate < DateTime.Now ? DateTime.Now : filter.SearchDate;
            DateTime to = filter.SearchDeadline ?? from.AddDays(SearchDays);
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                List<Tuple<Guid, Guid>> offered = Agenda.OfferedProcedures(connection);
                List<ScheduleDefinitionRow> definitions = Agenda.Definitions(connection, filter.ScheduleOwnersPk);
                HashSet<Guid> agendas = new HashSet<Guid>(definitions
                    .Where(d => filter.PkLocal == null || d.Pk_local == filter.PkLocal || d.Pk_agenda == filter.PkLocal)
                    .Where(d => filter.PkClinicalProcedure == null || offered.Contains(Tuple.Create(d.Pk_agenda, filter.PkClinicalProcedure.Value)))
                    .Select(d => d.Pk_agenda));
                IEnumerable<FreeSlotOfAgenda> slots = Agenda.FreeSlots(connection, agendas, from.Date, to)
                    .Where(s => s.Start.AddMinutes(s.Definition.Duracao) > from)
                    .Where(s => filter.PkLocal == null || s.Definition.Pk_local == filter.PkLocal || s.Definition.Pk_agenda == filter.PkLocal)
                    .Where(s => filter.PkSlotType == null || s.Definition.Pk_tipo_slot == filter.PkSlotType)
                    .Where(s => filter.SpecialtyId == null || s.Definition.Pk_especialidade == filter.SpecialtyId)
                    .Where(s => filter.Duration == null || s.Definition.Duracao >= filter.Duration)
                    .Where(s => filter.DaysOfWeekToExclude == null || !filter.DaysOfWeekToExclude.Contains((GarvaTec.LegacyServices.VacanciesSearchService.DayOfWeek)s.Start.DayOfWeek));
                if (agendas.Count == 0)
                {
                    slots = Enumerable.Empty<FreeSlotOfAgenda>();
                }
                return slots.Take(filter.NumberOfVacancies ?? int.MaxValue).Select(s => new FreeSlot
                {
                    DateTime = s.Start,
                    Duration = s.Definition.Duracao,
                    PkScheduleOwner = s.Definition.Pk_agenda,
                    PkClinicalProcedure = filter.PkClinicalProcedure,
                }).ToArray();
            }
        }

        private static GetVacanciesServerResponse Search(VacanciesFilter filter, DateTime from, DateTime to, int? perProcedure)
        {
            var response = new GetVacanciesServerResponse { Messages = new VacanciesMessage[0] };
            Guid[] procedures = filter.ClinicalProceduresPk ?? new Guid[0];
            if (procedures.Length == 0)
            {
                response.ResultCode = GetVacanciesResultCode.Error;
                response.Messages = new[] { new VacanciesMessage { Code = "ClinicalProceduresRequired", Description = "At least one clinical procedure is required." } };
                return response;
            }
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                Dictionary<Guid, AgendaRow> agendas = Agenda.Agendas(connection).ToDictionary(a => a.Pk);
                List<Guid> searched = (filter.ScheduleOwnersPk == null || filter.ScheduleOwnersPk.Length == 0
                    ? Agenda.Definitions(connection, null).Select(d => d.Pk_agenda) : filter.ScheduleOwnersPk).Distinct().ToList();
                List<Tuple<Guid, Guid>> offered = Agenda.OfferedProcedures(connection).Where(o => searched.Contains(o.Item1)).ToList();
                Dictionary<Guid, NamedRow> names = connection.Query<NamedRow>("SELECT Pk, Nome, Codigo FROM CLI_ACTOS_CLINICOS WHERE Pk IN @procedures", new { procedures }).ToDictionary(p => p.Pk);
                Dictionary<Guid, NamedRow> places = connection.Query<NamedRow>("SELECT Pk, Nome FROM ORG_LOCAIS_ORGANIZACAO").ToDictionary(p => p.Pk);

                var vacancies = new List<Vacancy>();
                var counts = procedures.Distinct().ToDictionary(p => p, p => 0);
                foreach (FreeSlotOfAgenda slot in Agenda.FreeSlots(connection, searched, from, to))
                {
                    foreach (Guid procedure in counts.Keys.ToList().Where(p => offered.Contains(Tuple.Create(slot.Definition.Pk_agenda, p))))
                    {
                        if (perProcedure != null && counts[procedure] >= perProcedure)
                        {
                            continue;
                        }
                        counts[procedure]++;
                        AgendaRow agenda;
                        agendas.TryGetValue(slot.Definition.Pk_agenda, out agenda);
                        NamedRow name, place = null;
                        names.TryGetValue(procedure, out name);
                        if (slot.Definition.Pk_local != null)
                        {
                            places.TryGetValue(slot.Definition.Pk_local.Value, out place);
                        }
                        vacancies.Add(new Vacancy
                        {
                            PkClinicalProcedure = procedure,
                            ClinicalProcedureCode = name?.Codigo,
                            ClinicalProcedureName = name?.Nome,
                            DateTime = slot.Start,
                            Duration = slot.Definition.Duracao,
                            Description = slot.Definition.Descricao,
                            Local = place?.Nome,
                            PkScheduleDefinition = slot.Definition.Pk,
                            PkScheduleOwner = slot.Definition.Pk_agenda,
                            ScheduleOwnerName = agenda?.Agenda,
                            ScheduleOwnerOrganization = agenda?.OrganizationName,
                        });
                    }
                    if (perProcedure != null && counts.Values.All(c => c >= perProcedure))
                    {
                        break;
                    }
                }
                response.OutputData = new Vacancies
                {
                    AvailableVacancies = vacancies.ToArray(),
                    ClinicalProceduresIncompatibleWithScheduleOwners = procedures.Where(p => !offered.Any(o => o.Item2 == p)).ToArray(),
                    ClinicalProceduresIncompatibleWithHealthPlan = new Guid[0],
                    ClinicalProceduresOutsideSearchDates = new Guid[0],
                };
            }
            response.ResultCode = GetVacanciesResultCode.Success;
            return response;
        }

        private class NamedRow
        {
            public Guid Pk { get; set; }
            public string Nome { get; set; }
            public string Codigo { get; set; }
        }
    }
}
