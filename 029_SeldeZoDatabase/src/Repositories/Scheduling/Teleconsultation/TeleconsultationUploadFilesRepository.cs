/*
 * Stores and reads the files uploaded to a teleconsultation through the shared database context.
 * Every read and delete starts from GetGraph, so each file is loaded with its parent
 * teleconsultation. Add and both delete methods only stage changes in the context, and these are
 * written when that context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationUploadFilesRepository : RepositoryBase, ITeleconsultationUploadFilesRepository
    {
        public TeleconsultationUploadFilesRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(TeleconsultationUploadFile teleconsultationUploadFile)
        {
            dbContext.TeleconsultationUploadFiles.Add(teleconsultationUploadFile);
        }

        public async Task<List<TeleconsultationUploadFile>> ListByTeleconsultationIdAsync(int teleconsultationId)
        {
            // Returns an empty list, not null, when the teleconsultation has no files.
            return await GetGraph().Where(x => x.TeleconsultationId == teleconsultationId).ToListAsync();
        }

        public async Task<TeleconsultationUploadFile> GetByIdAsync(int teleconsultationId, int fileId)
        {
            // Both ids must match, so a file id that belongs to another teleconsultation gives
            // null, as does an unknown id.
            return await GetGraph().Where(x => x.TeleconsultationId == teleconsultationId && x.Id == fileId).FirstOrDefaultAsync();
        }

        #region Private functions
        private IIncludableQueryable<TeleconsultationUploadFile, Domain.Scheduling.Teleconsultation.Models.Teleconsultation> GetGraph()
        {
            return dbContext.TeleconsultationUploadFiles.Include(x => x.Teleconsultation);
        }

        /// <summary>
        /// Remove all files based on teleconsultation id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task DeleteFromTeleconsultationId(int id)
        {
            // The rows are loaded first because RemoveRange works on entity instances. With no
            // matches the list is empty and nothing is removed.
            var r = await GetGraph().Where(x => x.TeleconsultationId == id).ToListAsync();
            dbContext.TeleconsultationUploadFiles.RemoveRange(r);
        }

        /// <summary>
        /// Remove one file By ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task Delete(int id)
        {
            // SingleAsync throws if no file, or more than one file, has this id. The match uses
            // the file id alone.
            var r = await GetGraph().SingleAsync(x => x.Id == id);
            dbContext.TeleconsultationUploadFiles.Remove(r);
        }

        #endregion
    }
}
