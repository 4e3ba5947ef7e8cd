// The legacy system's agendas as the stand-in reads them from the SeldeZo database: the schedule definitions
// (ORG_DEFINICOES_AGENDA), the clinical procedures each agenda offers (ORG_ACTOS_CLINICOS_AGENDA) and the appointments
// booked on them (ORG_MARCACOES_AGENDA). Free slots are the definitions' slots no appointment overlaps.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace LegacySystem
{
    /// <summary>One week day's hours of an agenda, cut in slots of Duracao minutes.</summary>
    internal class ScheduleDefinitionRow
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public Guid Pk_agenda { get; set; }
        public byte Dia_semana { get; set; }
        public TimeSpan Hora_inicio { get; set; }
        public TimeSpan Hora_fim { get; set; }
        public byte Duracao { get; set; }
        public string Descricao { get; set; }
        public Guid? Pk_local { get; set; }
        public Guid? Pk_tipo_slot { get; set; }
        public Guid? Pk_unidade_organica { get; set; }
        public int? Pk_especialidade { get; set; }

        /// <summary>Whether [start, end) lies within the hours of this definition on its day.</summary>
        public bool Covers(DateTime start, DateTime end)
        {
            return (int)start.DayOfWeek == Dia_semana && start.TimeOfDay >= Hora_inicio && start.TimeOfDay < Hora_fim && end <= start.Date + Hora_fim;
        }
    }

    /// <summary>A free slot of an agenda.</summary>
    internal class FreeSlotOfAgenda
    {
        public ScheduleDefinitionRow Definition;
        public DateTime Start;
    }

    internal class AgendaRow
    {
        public Guid Pk { get; set; }
        public string Agenda { get; set; }
        public Guid Pk_organizacao { get; set; }
        public string OrganizationName { get; set; }
    }

    internal class AppointmentRow
    {
        public Guid Pk { get; set; }
        public Guid Pk_agenda { get; set; }
        public Guid? Pk_utente { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public byte? Pk_estado_presenca_utente { get; set; }
    }

    internal static class Agenda
    {
        /// <summary>Presence state of an appointment whose patient has not arrived yet (STD_ESTADOS_PRESENCA_UTENTES).</summary>
        public const byte NotArrived = 1;

        public static List<ScheduleDefinitionRow> Definitions(SqlConnection connection, ICollection<Guid> agendas)
        {
            var definitions = connection.Query<ScheduleDefinitionRow>("SELECT * FROM ORG_DEFINICOES_AGENDA WHERE Sys_deleted = 0").ToList();
            return agendas == null || agendas.Count == 0 ? definitions : definitions.Where(d => agendas.Contains(d.Pk_agenda)).ToList();
        }

        /// <summary>The definition of the agenda whose hours hold [start, start + duration), or null.</summary>
        public static ScheduleDefinitionRow DefinitionAt(SqlConnection connection, Guid agenda, DateTime start, int duration)
        {
            return Definitions(connection, new[] { agenda }).FirstOrDefault(d => d.Covers(start, start.AddMinutes(duration)));
        }

        public static AppointmentRow Appointment(SqlConnection connection, Guid pk)
        {
            return connection.QueryFirstOrDefault<AppointmentRow>("SELECT Pk, Pk_agenda, Pk_utente, Inicio, Fim, Pk_estado_presenca_utente FROM ORG_MARCACOES_AGENDA WHERE Pk = @pk AND Sys_deleted = 0", new { pk });
        }

        /// <summary>The booked appointments of the agenda that overlap [start, end), leaving out <paramref name="except"/>.</summary>
        public static List<AppointmentRow> Overlapping(SqlConnection connection, Guid agenda, DateTime start, DateTime end, Guid? except = null)
        {
            return connection.Query<AppointmentRow>("SELECT Pk, Pk_agenda, Pk_utente, Inicio, Fim, Pk_estado_presenca_utente FROM ORG_MARCACOES_AGENDA WHERE Pk_agenda = @agenda AND Sys_deleted = 0 AND Inicio < @end AND Fim > @start",
                new { agenda, start, end }).Where(a => a.Pk != except).ToList();
        }

        /// <summary>
        /// The free slots of the agendas (all agendas with definitions when none is given) from <paramref name="from"/>
        /// until <paramref name="to"/>, earliest first.
        /// </summary>
        public static IEnumerable<FreeSlotOfAgenda> FreeSlots(SqlConnection connection, ICollection<Guid> agendas, DateTime from, DateTime to)
        {
            List<ScheduleDefinitionRow> definitions = Definitions(connection, agendas);
            List<AppointmentRow> booked = connection.Query<AppointmentRow>("SELECT Pk, Pk_agenda, Pk_utente, Inicio, Fim, Pk_estado_presenca_utente FROM ORG_MARCACOES_AGENDA WHERE Sys_deleted = 0 AND Inicio < @to AND Fim > @from",
                new { from, to }).ToList();
            for (DateTime day = from.Date; day < to; day = day.AddDays(1))
            {
                var slots = new List<FreeSlotOfAgenda>();
                foreach (ScheduleDefinitionRow definition in definitions.Where(d => d.Dia_semana == (int)day.DayOfWeek && d.Duracao > 0))
                {
                    for (DateTime start = day + definition.Hora_inicio; start.AddMinutes(definition.Duracao) <= day + definition.Hora_fim; start = start.AddMinutes(definition.Duracao))
                    {
                        DateTime end = start.AddMinutes(definition.Duracao);
                        if (start >= from && start < to && !booked.Any(a => a.Pk_agenda == definition.Pk_agenda && a.Inicio < end && a.Fim > start))
                        {
                            slots.Add(new FreeSlotOfAgenda { Definition = definition, Start = start });
                        }
                    }
                }
                foreach (FreeSlotOfAgenda slot in slots.OrderBy(s => s.Start))
                {
                    yield return slot;
                }
            }
        }

        public static List<AgendaRow> Agendas(SqlConnection connection)
        {
            return connection.Query<AgendaRow>("SELECT s.Pk, s.Agenda, s.Pk_organizacao, o.Nome AS OrganizationName FROM M1SYSTEM.ViewScheduleOwners s LEFT JOIN ORG_ORGANIZACOES o ON o.Pk = s.Pk_organizacao").ToList();
        }

        /// <summary>The clinical procedures each agenda offers, as (agenda, clinical procedure) pairs.</summary>
        public static List<Tuple<Guid, Guid>> OfferedProcedures(SqlConnection connection)
        {
            return connection.Query<Guid, Guid, Tuple<Guid, Guid>>("SELECT Pk_agenda, Pk_acto_clinico FROM ORG_ACTOS_CLINICOS_AGENDA", Tuple.Create, splitOn: "Pk_acto_clinico").ToList();
        }
    }
}
