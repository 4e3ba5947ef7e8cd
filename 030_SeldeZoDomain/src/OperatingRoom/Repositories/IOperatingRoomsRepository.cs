using System.Threading.Tasks;

namespace SeldeZo.Domain.OperatingRoom.Repositories
{
    /// <summary>
    /// Returns the OperatingRoom model type, written in qualified form because the namespace
    /// segment has the same name.
    /// </summary>
    public interface IOperatingRoomsRepository
    {
        /// <summary>
        ///     Gets instance of OperatingRoom
        /// </summary>
        /// <param name="id">OperatingRoom id</param>
        /// <returns>Instance of OperatingRoom</returns>
        Task<Models.OperatingRoom> GetByIdAsync(int id);
    }
}
