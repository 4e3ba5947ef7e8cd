using System.Threading.Tasks;
using SeldeZo.Database.Contexts;

namespace SeldeZo.Database.UnitOfWork
{
    /// <summary>
    /// Unit Of Work Class
    /// </summary>
    public class UnitOfWork : API.UnitOfWork.IUnitOfWork
    {
        private readonly GarvaTecContext dbContext;

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="dbContext">DbContext from the Database Context</param>
        public UnitOfWork(GarvaTecContext dbContext)
        {
            this.dbContext = dbContext;
        }
        
        /// <summary>
        /// Saves every change tracked by the shared context in one call, so repository Add, Remove
        /// and entity edits are written only when this is awaited. The task's result is the number
        /// of affected rows.
        /// </summary>
        public Task<int> CommitAsync()
        {
            return dbContext.SaveChangesAsync();
        }
    }
}
