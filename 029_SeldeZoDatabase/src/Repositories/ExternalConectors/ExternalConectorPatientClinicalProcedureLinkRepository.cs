/*
 * Stores links between a record and an external connector, keyed on the connector and the record's
 * key. GetAsync and UpdateAsync locate a link by that pair, AddAsync queues a new one, and no
 * method saves the context.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Integration.Repositories;
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.ExternalConectors
{
    public class ExternalConectorPatientClinicalProcedureLinkRepository : RepositoryBase, IExternalConectorPatientClinicalProcedureLinkRepository
    {
        public ExternalConectorPatientClinicalProcedureLinkRepository(GarvaTecContext dbContext) : base(dbContext) { }


        public Task<ExternalConectorPatientClinicalProcedureLink> GetAsync(Guid pk,
            short pkExternalConector)
        {
            // The task is returned without awaiting; its result is null when no link matches the
            // pair.
            return this.dbContext.ExternalConectorPatientClinicalProcedureLink
                    .FirstOrDefaultAsync(x =>
                    x.PkOriginalRecord == pk && x.PkExternalConector == pkExternalConector);
        }

        public async Task AddAsync(ExternalConectorPatientClinicalProcedureLink externalConector)
        {
            await this.dbContext.ExternalConectorPatientClinicalProcedureLink.AddAsync(externalConector);
        }

        /// <summary>
        /// FindAsync takes the key values in the order of the composite key, connector first and
        /// then original record. SetValues copies scalar values only onto the tracked entry.
        /// </summary>
        public async Task UpdateAsync(ExternalConectorPatientClinicalProcedureLink entityValues)
        {
            // The link must already exist, since a null result makes Entry throw.
            var currentEntry = await this.dbContext.ExternalConectorPatientClinicalProcedureLink.FindAsync(
                entityValues.PkExternalConector,
                entityValues.PkOriginalRecord);

            // Only properties whose values differ are marked modified, so an unchanged link
            // produces no update on save.
            this.dbContext.Entry(currentEntry).CurrentValues.SetValues(entityValues);
        }

    }
}
