/*
 * Records and reads patient movements for appointments. Add maps the domain movement to an entity,
 * then fills in keys copied from the matching appointment row and from the acting user's row
 * before staging it on the context. ListByAppointmentIdAsync filters movements by the
 * appointment's M1SysClKey and maps the list back.
 */
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Scheduling.WaitingRoom
{
    public class PatientMovementRepository : RepositoryBase, IPatientMovementRepository
    {
        private readonly IMapper mapper;

        public PatientMovementRepository(GarvaTecContext dbContext, IMapper mapper) : base(dbContext)
        {
            this.mapper = mapper;
        }

        public void Add(PatientMovement patientMovement)
        {
            var patientMovementReceived = mapper.Map<Entities.Dbo.OrgMovimentosUtentes>(patientMovement);
            // First throws when no appointment has this key, and patientMovement.Appointment must
            // not be null.
            var result = dbContext.OrgMarcacoesAgenda.First(x => x.M1SysClKey == patientMovement.Appointment.Id);
            // The UserId is matched against SQL_username, not Pk, and First throws when no user
            // matches.
            var user = dbContext.OrgUtilizadores.First(x => x.SQL_username == patientMovement.UserId);
            patientMovementReceived.PkPessoaMarcacao = result.PkPessoa;
            patientMovementReceived.PkEquipamentoMarcacao = result.PkEquipamento;
            patientMovementReceived.PkLocalMarcacao = result.PkLocal;
            patientMovementReceived.PkUtilizadorExecutouMovimento = user.Pk;
            // The movement's location is taken from the appointment's PkLocalRealizacao, while
            // PkLocalMarcacao above keeps the appointment's PkLocal.
            patientMovementReceived.PkLocal = result.PkLocalRealizacao;

            // Only marks the entity for insertion; the row is written when the context saves.
            dbContext.OrgMovimentosUtentes.Add(patientMovementReceived);
        }

        public async Task<List<PatientMovement>> ListByAppointmentIdAsync(long appointmentId)
        {
            // Include loads the appointment with each movement so the filter and mapping can use
            // it; no matches yield an empty list.
            var patientMovementReceived = await dbContext.OrgMovimentosUtentes.
                Include(x => x.OrgMarcacoesAgenda)
                .Where(x => x.OrgMarcacoesAgenda.M1SysClKey == appointmentId)
                .ToListAsync();


            return mapper.Map<List<PatientMovement>>(patientMovementReceived);
        }
    }
}
