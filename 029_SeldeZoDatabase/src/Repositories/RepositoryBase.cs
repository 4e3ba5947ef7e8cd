/*
 * Base for the repositories, giving each subclass the shared database context it queries.
 */
using SeldeZo.Database.Contexts;

namespace SeldeZo.Database.Repositories
{
    public abstract class RepositoryBase
    {
        protected GarvaTecContext dbContext { get; }
        public RepositoryBase(GarvaTecContext dbContext)
        {
            this.dbContext = dbContext;            
        }
    }
}
