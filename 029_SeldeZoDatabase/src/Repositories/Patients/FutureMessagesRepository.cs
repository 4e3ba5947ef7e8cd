/*
 * Reads and edits a patient's queued outgoing messages. GetByPatientAsync resolves the patient's
 * Np and organization key from CliUtentes, then loads the matching ComMensagensAEnviar rows as
 * FutureMessage objects. UpdateAsync copies a FutureMessage's email and phone back onto its stored
 * row.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Patients
{
    public class FutureMessagesRepository : RepositoryBase, IFutureMessagesRepository
    {
        public FutureMessagesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<FutureMessage>> GetByPatientAsync(int patientId)
        {
            // Only the two keys that link a patient to rows in the message table are projected, so
            // one small row is fetched.
            var patient = await dbContext.CliUtentes
                .Where(x => x.M1SysClKey == patientId)
                .Select(x => new { Np = x.Np, Pk_organizacao = x.Pk_organizacao })
                .FirstOrDefaultAsync();

            // ToListAsync runs the query first, so FutureMessage.Load runs in memory on the
            // fetched rows rather than in SQL, and each message gets the caller's patientId.
            return (await dbContext.ComMensagensAEnviar
                .Where(x => x.Np_utente == patient.Np && x.Pk_Organizacao == patient.Pk_organizacao)
                .ToListAsync())
                .Select(x => FutureMessage.Load(x.Pk, patientId, x.Endereco_email, x.Telemovel)).ToList();
        }

        public async Task UpdateAsync(FutureMessage futureMessage)
        {
            // FindAsync looks up by primary key, and the assignments below change that entity; no
            // save is made here.
            var original = await dbContext.ComMensagensAEnviar.FindAsync(futureMessage.Pk);
            // A null email address stores null in Endereco_email.
            original.Endereco_email = futureMessage.PatientEmailAddress?.Address;
            original.Telemovel = futureMessage.PatientMobilePhone;
        }
    }
}
