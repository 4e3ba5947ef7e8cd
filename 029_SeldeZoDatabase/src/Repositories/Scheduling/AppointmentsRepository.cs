/*
 * Loads appointment rows from the OrgMarcacoesAgenda set and maps them to domain Appointment
 * objects with AutoMapper. Each read goes through GetGraph, so every loaded appointment carries
 * its organization, schedule owner and patient. UpdateAsync copies presence fields onto the
 * tracked entity according to the presence state. It never calls SaveChanges, so the caller must
 * save the shared context for the change to reach the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;

namespace SeldeZo.Database.Repositories.Scheduling
{
    public class AppointmentsRepository : RepositoryBase, IAppointmentsRepository
    {
        /// <summary>
        /// Turns loaded entities into domain models; every read method returns its result through
        /// this mapper.
        /// </summary>
        private readonly IMapper mapper;

        public AppointmentsRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public async Task<Appointment> GetByIdAsync(long appointmentId)
        {
            // The appointment's numeric id is matched against M1SysClKey, while GetByPkAsync
            // matches on the Guid Pk column.
            var appointment = await GetGraph().FirstOrDefaultAsync(x => x.M1SysClKey == appointmentId);

            return mapper.Map<Appointment>(appointment);
        }

        public async Task<Appointment> GetByPkAsync(Guid appointmentPk)
        {
            var appointment = await GetGraph().FirstOrDefaultAsync(x => x.Pk == appointmentPk);

            return mapper.Map<Appointment>(appointment);
        }

        public async Task UpdateAsync(Appointment appointment)
        {
            // The entity is loaded without GetGraph because only its own columns are written.
            var entity = await dbContext.OrgMarcacoesAgenda.FirstOrDefaultAsync(x => x.M1SysClKey == appointment.Id);

            // Only Arrived, Missed and GaveUp write extra columns; any other state changes only
            // the state code below. Missed and GaveUp both read PkReasonMissingPatient but store
            // it in different columns.
            switch (appointment.PatientPresenceState)
            {
                case PatientPresenceState.Arrived:
                    entity.HoraEntradaLocalActual = appointment.CurrentLocalEntryTime;
                    break;
                case PatientPresenceState.Missed:
                    entity.PkMotivoFaltaUtente = appointment.PkReasonMissingPatient;
                    entity.MotivoDesistencia = appointment.MissedReason;
                    break;
                case PatientPresenceState.GaveUp:
                    entity.PkMotivoDesistenciaUtente = appointment.PkReasonMissingPatient;
                    entity.MotivoDesistencia = appointment.MissedReason;
                    entity.HoraDesistenciaUtente = appointment.GaveUpHour;
                    break;
            }

            // The state code is written for every state, after the switch, and the byte cast
            // assumes the enum values fit in 0 to 255.
            entity.PkEstadoPresencaUtente = (byte) appointment.PatientPresenceState;
        }

        public async Task<List<Appointment>> ListNextTeleconsultationAppointmentByPatientAsync(int patientId)
        {
            // Only teleconsultations still in the NotArrived state are returned; an unknown patient
            // gives an empty list.
            var entities = await GetGraph()
                .Where(x => x.CliUtentes.M1SysClKey == patientId
                && x.TipoContacto == TipoContacto.TELECONSULTATION
                && x.PkEstadoPresencaUtente == (int) PatientPresenceState.NotArrived)
                .ToListAsync();

            return mapper.Map<List<Appointment>>(entities);
        }

        /// <summary>
        /// The query has no AsNoTracking, so the entities it returns stay tracked by the shared
        /// context.
        /// </summary>
        IIncludableQueryable<OrgMarcacoesAgenda, CliUtentes> GetGraph()
        {
            return dbContext.OrgMarcacoesAgenda.Include(x => x.OrgOrganizacoes).Include(x => x.ScheduleOwner).Include(x => x.CliUtentes);
        }
        
    }
}
