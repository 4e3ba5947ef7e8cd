// The legacy system's patient call system as the stand-in answers it (TicketService): tickets are rows of
// ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES in the SeldeZo database, numbered per series and day.
using System;
using System.Data.SqlClient;
using Dapper;
using GarvaTec.LegacyServices.TicketService;

namespace LegacySystem
{
    /// <summary>TicketService: gives patients tickets of a kiosk's series.</summary>
    internal class TicketServiceStandIn
    {
        /// <summary>Presence state of an appointment whose patient has arrived (STD_ESTADOS_PRESENCA_UTENTES).</summary>
        private const byte Arrived = 2;

        /// <summary>
        /// Gives the patient the next ticket of the series today; an automatic admission marks the patient of the
        /// appointment arrived. Unknown series, patients or appointments are refused with an error and no ticket.
        /// </summary>
        public TicketUpdateInfoResult UpdateTicket(TicketUpdateInput ticketUpdateInput)
        {
            TicketUpdateInput input = ticketUpdateInput;
            using (SqlConnection connection = SeldeZoDatabase.Open())
            {
                string serie = connection.QueryFirstOrDefault<string>("SELECT Nome_serie FROM ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS WHERE Pk = @pk", new { pk = input.TicketSerieId });
                string patient = connection.QueryFirstOrDefault<string>("SELECT Nome FROM CLI_UTENTES WHERE Pk = @pk AND Sys_deleted = 0", new { pk = input.PatientId });
                if (serie == null)
                {
                    return Refused(1, "The ticket series " + input.TicketSerieId + " does not exist.");
                }
                if (input.PatientId != null && patient == null)
                {
                    return Refused(2, "The patient " + input.PatientId + " does not exist.");
                }
                if (input.AppointmentId != null && connection.ExecuteScalar<int>("SELECT COUNT(1) FROM ORG_MARCACOES_AGENDA WHERE Pk = @pk AND Pk_utente = @patient AND Sys_deleted = 0",
                        new { pk = input.AppointmentId, patient = input.PatientId }) == 0)
                {
                    return Refused(3, "The appointment " + input.AppointmentId + " is not one of the patient's.");
                }

                DateTime now = DateTime.Now;
                int order = connection.ExecuteScalar<int>("SELECT COUNT(1) FROM ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES WHERE Pk_serie_senha = @serie AND Data >= @today",
                    new { serie = input.TicketSerieId, today = now.Date }) + 1;
                int id = connection.ExecuteScalar<int>("SELECT ISNULL(MAX(M1SysClKey), 0) + 1 FROM ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES");
                string name = (serie.Trim().Length > 0 ? serie.Trim().Substring(0, 1).ToUpperInvariant() : "S") + order.ToString("000");
                Guid pk = Guid.NewGuid();
                connection.Execute(@"INSERT INTO ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES (Pk, M1SysClKey, Pk_serie_senha, Pk_utente, Pk_marcacao, Nome_senha, Num_ordem, Estado_senha, Data, Senha_externa, Prioritaria, Sys_deleted)
                    VALUES (@pk, @id, @serie, @patient, @appointment, @name, @order, 0, @now, 0, @priority, 0)",
                    new { pk, id, serie = input.TicketSerieId, patient = input.PatientId, appointment = input.AppointmentId, name, order, now, priority = input.PriorityTicket });
                if (input.AutomaticAdmission && input.AppointmentId != null)
                {
                    connection.Execute("UPDATE ORG_MARCACOES_AGENDA SET Pk_estado_presenca_utente = @arrived, Hora_entrada_local_actual = @now WHERE Pk = @pk",
                        new { arrived = Arrived, now, pk = input.AppointmentId });
                }

                return new TicketUpdateInfoResult
                {
                    Result = new TicketUpdateInfo
                    {
                        TicketId = pk,
                        GeneratedTicketName = name,
                        Result = InsertTicketResult.Success,
                        PrintData = new PrintData
                        {
                            TicketId = pk,
                            TicketName = name,
                            OrderNumber = order.ToString(),
                            TicketSerieId = input.TicketSerieId,
                            TicketSerieName = serie,
                            PatientName = patient,
                            ClinicName = input.AutomaticTicketSystemName,
                        },
                    },
                };
            }
        }

        private static TicketUpdateInfoResult Refused(int code, string message)
        {
            return new TicketUpdateInfoResult
            {
                IsError = true,
                Error = new Error { Code = code, Message = message },
                Result = new TicketUpdateInfo { TicketId = Guid.Empty, Result = InsertTicketResult.Error },
            };
        }
    }
}
