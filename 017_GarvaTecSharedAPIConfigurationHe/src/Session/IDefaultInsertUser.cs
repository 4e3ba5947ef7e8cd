/*
 * Contract exposing a single read-only long, SqlUsername, that implementers supply.
 */
namespace API.Configuration.Helpers.Session
{
    public interface IDefaultInsertUser
    {
        public long SqlUsername { get; }
    }
}
