/*
 * Converts between the domain SickLeave and its CliBaixasUtentes row. AddAsync resolves the
 * patient by M1SysClKey and the issuing user by SQL_username to their Pks. It then builds a new
 * row with fixed flags and an insert stamp and stages it on the context for a later save.
 * GetByPatientAndDateAsync reads one untracked row by patient and exact start date and loads it
 * back into a SickLeave.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class SickLeavesRepository : RepositoryBase, ISickLeavesRepository
    {
        public SickLeavesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task AddAsync(SickLeave sickLeave)
        {
            CliUtentes patient = await dbContext.CliUtentes.FirstOrDefaultAsync(x => x.M1SysClKey == sickLeave.PatientId);
            OrgUtilizadores issuingUser = await dbContext.OrgUtilizadores.FirstOrDefaultAsync(x => x.SQL_username == sickLeave.IssuingUserId);

            // Exige_cuidados_inadiaveis, Incapacitante_para_actividade_profissional and
            // Internamento are always false, Integrado_sistema_externo is always true and
            // Estado_info is 1, whatever the domain object holds. Data_ins takes the local clock
            // time and Situacao takes the motive id.
            CliBaixasUtentes entityDb = new CliBaixasUtentes
            {
                Pk = sickLeave.Pk,
                Pk_utente = patient.Pk,
                Pk_utilizador_emissor = issuingUser.Pk,
                Data_inicio = sickLeave.StartDate,
                Data_fim = sickLeave.EndDate,
                Exige_cuidados_inadiaveis = false,
                Incapacitante_para_actividade_profissional = false,
                Integrado_sistema_externo = true,
                Internamento = false,
                Utilizador_ins = issuingUser.SQL_username.ToString(),
                Data_ins = DateTime.Now,
                Situacao = sickLeave.SickLeaveIssueMotiveId,
                Estado_info = 1,
                Num_dias = sickLeave.NumberOfDays,
                Acidente_Trabalho = sickLeave.IsWorkAccident,
                Num_Horas_Ausencia_AT = sickLeave.WorkAccidentAbsentNumberOfHours,
                Data_Acidente_Trabalho = sickLeave.WorkAccidentDateTime
            };

            dbContext.CliBaixasUtentes.Add(entityDb);
        }

        public async Task<SickLeave> GetByPatientAndDateAsync(int patientId, DateTime startDate)
        {
            // A match needs the same patient and a start date equal to the stored value, time
            // included. Several matches make SingleOrDefaultAsync throw.
            var cliBaixasUtente =
                await dbContext.CliBaixasUtentes.AsNoTracking().Include(x => x.CliUtentes).SingleOrDefaultAsync(x => x.CliUtentes.M1SysClKey == patientId && x.Data_inicio == startDate);
            if (cliBaixasUtente == null)
            {
                return null;
            }

            // A null Situacao becomes motive id 0 through GetValueOrDefault.
            return Domain.OccupationalHealthcare.Models.SickLeave.Load(cliBaixasUtente.Pk, cliBaixasUtente.Situacao.GetValueOrDefault(), cliBaixasUtente.CliUtentes.M1SysClKey, cliBaixasUtente.Data_inicio,
                cliBaixasUtente.Data_fim, cliBaixasUtente.Num_dias, cliBaixasUtente.Acidente_Trabalho, cliBaixasUtente.Num_Horas_Ausencia_AT, cliBaixasUtente.Data_Acidente_Trabalho);
        }
    }
}
