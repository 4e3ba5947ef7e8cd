/*
 * Declares one connectivity check that takes a SQL connection string.
 */
namespace GarvaTec.SetupTools.Database
{
    public interface IDatabaseTool
    {
        bool CanConnectToDatabase(string connectionString);
    }
}
