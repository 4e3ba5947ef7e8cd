/*
 * Maps waiting-room rows (OrgSalasEspera) to and from the domain waiting-room models. Adds,
 * removes and order updates only change what the context tracks, and none of these methods saves,
 * so the caller must save the context afterwards. Every read builds the domain object through
 * WaitingRoom.Load from the same ten row fields, in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.Scheduling.WaitingRoom
{
    public class WaitingRoomsRepository : RepositoryBase, IWaitingRoomsRepository
    {
        public WaitingRoomsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task AddPatient(WaitingRoomPatient waitingRoomPatient)
        {
            // The appointment and patient are looked up by their M1SysClKey so the new row can
            // store their Pk values; FirstAsync throws when either one is missing.
            var appointment = await dbContext.OrgMarcacoesAgenda.FirstAsync(x =>
                x.M1SysClKey == waitingRoomPatient.AppointmentId);

            var patient = await dbContext.CliUtentes.FirstAsync(x =>
                x.M1SysClKey == waitingRoomPatient.PatientId);

            var waitingRoom = new OrgSalasEspera()
            {
                Pk = Guid.NewGuid(),
                HoraEntrada = DateTime.Now,
                NumOrdem = waitingRoomPatient.OrderNumber,
                OrdemForcada = waitingRoomPatient.ForcedOrder,
                PkMarcacao = appointment.Pk,
                PkUtente = patient.Pk
            };
            // The schedule key goes into exactly one of three columns, chosen by ScheduleType; any
            // other value leaves all three unset.
            switch (waitingRoomPatient.ScheduleType)
            {
                case ScheduleType.PERSON:
                    var clinic = await dbContext.OrgUtilizadores.FirstOrDefaultAsync(x =>
                        x.Pk_pessoa == waitingRoomPatient.SchedulePk);
                    // SchedulePk is matched as a person key against users. When a user is found,
                    // its Pk is stored; otherwise SchedulePk itself is stored as the user key.
                    waitingRoom.PkUtilizador = clinic?.Pk ?? waitingRoomPatient.SchedulePk;
                    break;

                case ScheduleType.EQUIPMENT:
                    waitingRoom.PkEquipamento = waitingRoomPatient.SchedulePk;
                    break;
                case ScheduleType.LOCAL:
                    waitingRoom.PkLocal = waitingRoomPatient.SchedulePk;
                    break;
            }

            // The row is only tracked here and gets written when the context is saved.
            await dbContext.OrgSalasEspera.AddAsync(waitingRoom);
        }

        /// <summary>
        /// First throws if no row has this pk; the row is deleted only when the context is saved.
        /// </summary>
        public void RemoveByPk(Guid pk)
        {
            dbContext.OrgSalasEspera.Remove(dbContext.OrgSalasEspera.First(x => x.Pk == pk));
        }

        public async Task UpdateAsync(Domain.Scheduling.WaitingRoom.Models.WaitingRoom roomPatient)
        {
            var waitingRoomPatient = await dbContext.OrgSalasEspera
                .FindAsync(roomPatient.Pk);
            // Only the order number is copied from the domain object. A pk with no row makes
            // FindAsync return null, so the pk must exist.
            waitingRoomPatient.NumOrdem = roomPatient.OrderNumber;
        }

        public Task<List<Domain.Scheduling.WaitingRoom.Models.WaitingRoom>>
            ListTeleconsultionsBeforeMinutesAsync(int minutes)
        {
            // Keeps teleconsultation entries that have waited longer than the given number of
            // minutes. For example, an entry at 10:00 with minutes 15 gives 10:15, which is before
            // 10:20, so at 10:20 it is included. The task is returned without awaiting.
            var waitingRooms = dbContext.OrgSalasEspera
                .Include(x => x.OrgMarcacoesAgenda)
                .Where(x =>
                    x.HoraEntrada.AddMinutes(minutes) < DateTime.Now
                    && x.OrgMarcacoesAgenda.TipoContacto == TipoContacto.TELECONSULTATION)
                .Select(entity =>
                    Domain.Scheduling.WaitingRoom.Models.WaitingRoom.Load(entity.Pk, entity.PkMarcacao,
                        entity.PkUtilizador, entity.PkLocal, entity.PkEquipamento,
                        entity.NumOrdem, entity.PkUtente, entity.HoraEntrada,
                        entity.OrdemForcada, entity.PkSalaEspera)).ToListAsync();
            return waitingRooms;
        }

        /// <summary>
        /// Returns null when no row has this pk.
        /// </summary>
        public async Task<Domain.Scheduling.WaitingRoom.Models.WaitingRoom> GetByPkAsync(Guid waitingRoomPk)
        {
            var entity = await dbContext.OrgSalasEspera
                .Include(x => x.OrgMarcacoesAgenda)
                .FirstOrDefaultAsync(x => x.Pk == waitingRoomPk);

            return entity == null
                ? null
                : Domain.Scheduling.WaitingRoom.Models.WaitingRoom.Load(entity.Pk, entity.PkMarcacao,
                    entity.PkUtilizador, entity.PkLocal, entity.PkEquipamento,
                    entity.NumOrdem, entity.PkUtente, entity.HoraEntrada,
                    entity.OrdemForcada, entity.PkSalaEspera);
        }

        /// <summary>
        /// Matches on the appointment's M1SysClKey rather than its Pk, and returns the first
        /// matching entry or null.
        /// </summary>
        public async Task<Domain.Scheduling.WaitingRoom.Models.WaitingRoom> GetByAppointmentIdAsync(
            long appointmentId)
        {
            var entity = await dbContext.OrgSalasEspera
                .Include(x => x.OrgMarcacoesAgenda)
                .FirstOrDefaultAsync(x => x.OrgMarcacoesAgenda.M1SysClKey == appointmentId);

            return entity == null
                ? null
                : Domain.Scheduling.WaitingRoom.Models.WaitingRoom.Load(entity.Pk, entity.PkMarcacao,
                    entity.PkUtilizador, entity.PkLocal, entity.PkEquipamento,
                    entity.NumOrdem, entity.PkUtente, entity.HoraEntrada,
                    entity.OrdemForcada, entity.PkSalaEspera);
        }

        /// <summary>
        /// Returns every entry of one waiting room, or an empty list if it has none; the query has
        /// no ordering.
        /// </summary>
        public Task<List<Domain.Scheduling.WaitingRoom.Models.WaitingRoom>> GetByWaitingRoomPkAsync(
            Guid waitingRoomWaitingRoomPk)
        {
            var entities = dbContext.OrgSalasEspera
                .Include(x => x.OrgMarcacoesAgenda)
                .Where(x => x.PkSalaEspera == waitingRoomWaitingRoomPk)
                .Select(entity =>
                    Domain.Scheduling.WaitingRoom.Models.WaitingRoom.Load(entity.Pk, entity.PkMarcacao,
                        entity.PkUtilizador, entity.PkLocal, entity.PkEquipamento,
                        entity.NumOrdem, entity.PkUtente, entity.HoraEntrada,
                        entity.OrdemForcada, entity.PkSalaEspera)).ToListAsync();
            return entities;
        }

        public void RemoveByAppointmentId(long appointmentId)
        {
            // Marks every entry whose appointment has this key for deletion, so there may be
            // several or none; the deletes happen when the context is saved.
            dbContext.OrgSalasEspera.RemoveRange(dbContext.OrgSalasEspera
                .Include(x => x.OrgMarcacoesAgenda)
                .Where(x => x.OrgMarcacoesAgenda.M1SysClKey == appointmentId));
        }
    }
}
