using System.Threading.Tasks;

namespace API.Configuration.Helpers.Session
{
    /// <summary>
    /// Gives the patient app user id of the current request.
    /// </summary>
    public interface IAppUserSession
    {
        int GetAppUserId();

        Task<int?> TryGetAppUserIdAsync();
    }
}
