/*
 * Manages the patients in a waiting room and their queue order. Reads go through Dapper, and each
 * method opens a new SqlConnection and disposes it on exit. Writes go through the injected
 * repositories. On insert, the service resolves the schedule key and skips patients who are
 * already queued. It then chooses an order number, adds the entry and shifts the later entries
 * down. For person schedules it also posts a notification, and it always records an Arrived
 * movement. Both remove methods delete an entry and then pull the later entries up by one, so the
 * order numbers stay contiguous.
 */
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Common
{
    public class WaitingRoomsService : IWaitingRoomsService
    {
        private readonly IWaitingRoomsRepository waitingRoomsRepository;
        private readonly IUsersNotificationsRepository usersNotificationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly ConnectionStrings connectionStrings;
        public WaitingRoomsService(
            IWaitingRoomsRepository waitingRoomsRepository,
            IUsersNotificationsRepository usersNotificationsRepository,
            IOptions<ConnectionStrings> connectionStringsOptions,
            IAppointmentsRepository appointmentsRepository,
            IPatientsRepository patientsRepository,
            IPatientMovementRepository patientMovementRepository
        )
        {
            this.waitingRoomsRepository = waitingRoomsRepository;
            this.usersNotificationsRepository = usersNotificationsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.patientsRepository = patientsRepository;
            this.patientMovementRepository = patientMovementRepository;
            
            // Only the options object is checked for null here. The repository arguments are
            // stored as they are given.
            this.connectionStrings = connectionStringsOptions?.Value ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
        }

        public async Task InsertPatientInWaitingRoom(WaitingRoomPatient waitingRoomPatient, long insertUser)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // For person schedules, SchedulePk holds a person key, which is swapped for the
            // matching user key from ORG_UTILIZADORES. If no user row matches, the person key is
            // kept. The caller's object is changed in place.
            if (waitingRoomPatient.ScheduleType == ScheduleType.PERSON)
            {
                var userPkResult = await connection.QueryFirstOrDefaultAsync<Guid?>(
                    @"SELECT Pk
                                                                            FROM ORG_UTILIZADORES
                                                                            WHERE Pk_pessoa = @pkPerson",
                    new
                    {
                        pkPerson = waitingRoomPatient.SchedulePk
                    });
                if (userPkResult != null)
                {
                    waitingRoomPatient.SchedulePk = userPkResult.Value;
                }
            }

            // The count is keyed by the patient's M1SysClKey and the schedule key the rows are
            // stored under, so a doctor's room is looked up by the user key resolved above.
            var existingPatient = await connection.QueryFirstOrDefaultAsync<int>(
                    @"SELECT
    count(1)
FROM
    dbo.ViewORG_SALAS_ESPERA           ose
        INNER JOIN dbo.ViewCLI_UTENTES cu ON ose.Pk_utente = cu.Pk
WHERE
      cu.M1SysClKey = @patientId
  AND ose.Pk_sala_espera = @schedulePk;",
                    new
                    {
                        patientId = waitingRoomPatient.PatientId,
                        schedulePk = waitingRoomPatient.SchedulePk,
                    });

            // A patient already in this room is left untouched. No order shift, notification or
            // movement is recorded.
            if (existingPatient > 0) return;
            
            // A caller-supplied order is kept. Otherwise it becomes the next free position, so
            // entries 1, 2, 3 give 4.
            waitingRoomPatient.OrderNumber = await SuggestOrderNumber(waitingRoomPatient.OrderNumber, waitingRoomPatient.SchedulePk);

            // The new entry is added before the room is re-read. The filter below skips the row
            // whose AppointmentPk equals this appointment's Pk, so the new entry is not shifted
            // along with the others.
            await waitingRoomsRepository.AddPatient(waitingRoomPatient);

            var appointment = await appointmentsRepository.GetByIdAsync(waitingRoomPatient.AppointmentId);

            var allWaitingRoom = await waitingRoomsRepository.GetByWaitingRoomPkAsync(waitingRoomPatient.SchedulePk);
            // Every other entry at or after the new position moves down by one. Entries with no
            // appointment key are included. For example, inserting at 2 into 1, 2, 3 turns the old
            // 2 into 3 and the old 3 into 4.
            foreach (var waitingRoom in allWaitingRoom.Where(x => (!x.AppointmentPk.HasValue || x.AppointmentPk.HasValue && x.AppointmentPk.GetValueOrDefault() != appointment.Pk) && x.OrderNumber >= waitingRoomPatient.OrderNumber.Value))
            {
                waitingRoom.IncrementOrder();
                await waitingRoomsRepository.UpdateAsync(waitingRoom);
            }
            
            if (waitingRoomPatient.ScheduleType == ScheduleType.PERSON)
            {
                // The notification goes to the user key resolved above, and only person schedules
                // get one.
                usersNotificationsRepository.Add(waitingRoomPatient.SchedulePk, DateTime.Now, (byte)Categories.AtendimentoNaoPresencial, "Tem um novo utente de teleconsulta na sua sala de espera.");
            }

            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

            // An Arrived movement is recorded against the appointment's patient each time a new
            // entry is added.
            var patientMovement = new PatientMovement(PatientPresenceState.Arrived, insertUser, appointment, patient);
            patientMovementRepository.Add(patientMovement);
        }
        
        public async Task<ServiceResponse<bool>> CheckWaitingRoomAsync(ScheduleType scheduleType, int scheduleOwnerId)
        {
            string query;
            // Each schedule type reads the Tem_sala_espera flag from its own table, matched on
            // M1SysClKey. Any other type answers false without opening a connection.
            switch (scheduleType)
            {
                case ScheduleType.PERSON:
                    query = @"SELECT
    Tem_sala_espera
FROM
    dbo.ORG_UTILIZADORES           ut
        INNER JOIN dbo.ORG_PESSOAS op ON ut.Pk_pessoa = op.Pk
WHERE
    op.M1SysClKey = @scheduleId;";
                    break;
                case ScheduleType.LOCAL:
                    query = @"SELECT
    Tem_sala_espera
FROM
    dbo.ORG_LOCAIS_ORGANIZACAO
WHERE
    M1SysClKey = @scheduleId";
                    break;
                case ScheduleType.EQUIPMENT:
                    query = @"SELECT
    Tem_sala_espera
FROM
    dbo.ORG_EQUIPAMENTOS
WHERE
    M1SysClKey = @scheduleId";
                    break;
                default:
                    return ServiceResponse<bool>.Success(false);
            }

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            
            // When no row matches, QueryFirstOrDefaultAsync<bool> yields false, so an unknown
            // owner reads as having no waiting room.
            var result = await connection.QueryFirstOrDefaultAsync<bool>(query, new {scheduleId = scheduleOwnerId});

            return ServiceResponse<bool>.Success(result);
        }

        public async Task RemovePatientByAppointmentIdAsync(long appointmentId)
        {
            var waitingRoom = await waitingRoomsRepository.GetByAppointmentIdAsync(appointmentId);

            // A missing entry is a no-op, so removing twice has no further effect.
            if (waitingRoom == null)
            {
                return;
            }
            
            waitingRoomsRepository.RemoveByAppointmentId(appointmentId);
            // Renumbering only happens when the removed entry had a room key and an order of zero
            // or more. Otherwise only the delete is done.
            if (waitingRoom.WaitingRoomPk != null && waitingRoom.OrderNumber != null && waitingRoom.OrderNumber > -1)
            {
                var allWaitingRoom = await waitingRoomsRepository.GetByWaitingRoomPkAsync((Guid)waitingRoom.WaitingRoomPk);
                // Entries after the removed one move up to close the gap. For example, removing 2
                // from 1, 2, 3, 4 turns 3 into 2 and 4 into 3. The removed row is not matched
                // because its own order is not greater than itself.
                foreach (var item in allWaitingRoom.Where(x => x.OrderNumber > waitingRoom.OrderNumber))
                {
                    // The decrement writes the lowered value back to OrderNumber, and SetOrder is
                    // then called with that same new value.
                    item.SetOrder(--item.OrderNumber);
                    await waitingRoomsRepository.UpdateAsync(item);
                }
            }
        }
        
        /// <summary>
        /// Works the same way as the removal by appointment, but looks the entry up by its own key.
        /// It reports success whether or not an entry was found.
        /// </summary>
        public async Task<ServiceResponse> RemoveByPkAsync(Guid waitingRoomPk)
        {
            var waitingRoom = await waitingRoomsRepository.GetByPkAsync(waitingRoomPk);

            if (waitingRoom == null)
            {
                return ServiceResponse.Success();
            }

            waitingRoomsRepository.RemoveByPk(waitingRoomPk);
            if (waitingRoom.WaitingRoomPk != null && waitingRoom.OrderNumber != null && waitingRoom.OrderNumber > -1)
            {
                var allWaitingRoom = await waitingRoomsRepository.GetByWaitingRoomPkAsync((Guid)waitingRoom.WaitingRoomPk);
                foreach (var item in allWaitingRoom.Where(x => x.OrderNumber > waitingRoom.OrderNumber))
                {
                    item.SetOrder(--item.OrderNumber);
                    await waitingRoomsRepository.UpdateAsync(item);
                }
            }
            
            return ServiceResponse.Success();
        }
        
        /// <summary>
        /// Returns the given number unchanged when there is one. Otherwise it queries the room's
        /// highest Num_ordem plus one. ISNULL makes an empty room start at 1, so the result is
        /// never null.
        /// </summary>
        private async Task<short?> SuggestOrderNumber(short? orderNumber, Guid pkAgenda)
        {
            if (orderNumber != null)
            {
                return orderNumber.Value;
            }

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var result = await connection.QueryFirstOrDefaultAsync<short>(
                @"SELECT
    isnull(max(ose.Num_ordem) + 1, 1)
FROM
    dbo.ViewORG_SALAS_ESPERA ose
WHERE
    ose.Pk_sala_espera = @schedulePk;",
                new
                {
                    schedulePk = pkAgenda
                });

            return result;
        }
    }
}
