/*
 * Saves and finds patient absence periods, stored as CliPeriodosAusenciasUtentes rows linked to
 * the patient's Pk, while the domain refers to the patient by M1SysClKey.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.EntityFrameworkCore;

namespace SeldeZo.Database.Repositories.OccupationalHealthcare
{
    public class PatientAbsentsRepository : RepositoryBase, IPatientAbsentsRepository
    {
        public PatientAbsentsRepository(GarvaTecContext dbContext) : base(dbContext) { }

        public async Task AddAsync(PatientAbsent absent)
        {
            // With no patient for this PatientId, patient is null and reading patient.Pk throws
            // before the row is added.
            var patient = await dbContext.CliUtentes.FirstOrDefaultAsync(x => x.M1SysClKey == absent.PatientId);

            // The absence keeps the Pk chosen by the domain object.
            var origin = new CliPeriodosAusenciasUtentes
            {
                Pk = absent.Pk,
                Pk_utente = patient.Pk,
                Data_inicio = absent.StartDate,
                Data_fim = absent.EndDate,
                Pk_motivo_ausencia = absent.AbsentReasonPk
            };

            dbContext.CliPeriodosAusenciasUtentes.Add(origin);
        }
        
        public async Task<PatientAbsent> GetByPatientAndDateAsync(int patientId, DateTime startDate)
        {
            // The match on Data_inicio is exact DateTime equality, time of day included.
            // SingleOrDefaultAsync throws if one patient has two absences starting at the same
            // instant.
            var absent = await dbContext.CliPeriodosAusenciasUtentes
                .AsNoTracking()
                .Include(x => x.CliUtentes)
                .SingleOrDefaultAsync(x => x.CliUtentes.M1SysClKey == patientId && x.Data_inicio == startDate);

            return absent == null
                ? null
                : PatientAbsent.Load(absent.Pk, absent.Pk_motivo_ausencia, absent.CliUtentes.M1SysClKey, absent.Data_inicio, absent.Data_fim);
        }
    }
}
