/*
 * Contract whose implementers return a user id as a long.
 */
namespace API.Configuration.Helpers.Session
{
    public interface IUserSession
    {
        long GetUserId();
    }
}
