using System.Threading.Tasks;

namespace API.UnitOfWork
{
    /// <summary>
    /// Unit of work shared by the repositories of one request: their changes are written together when committed.
    /// </summary>
    public interface IUnitOfWork
    {
        /// <summary>
        /// Writes every pending change and returns the number of affected rows.
        /// </summary>
        Task<int> CommitAsync();
    }
}
