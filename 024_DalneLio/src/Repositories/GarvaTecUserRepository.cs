/*
 * Looks up user rows with Dapper over a SqlConnection opened and disposed on each call. The
 * connection string is chosen once, in the constructor. The password lookup hashes the given
 * password together with the username and compares the result with the stored column. Both queries
 * skip rows marked Sys_deleted and return null when no row matches.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using DalneLio.Models;
using DalneLio.Settings;
using Microsoft.Extensions.Options;

namespace DalneLio.Repositories
{
    /// <summary>
    /// Reads GarvaTec users from dbo.ORG_UTILIZADORES, in the database that the setting
    /// UserAuthentication.Database names.
    /// </summary>
    public class GarvaTecUserRepository : IGarvaTecUserRepository
    {
        /// <summary>
        /// The column aliases let Dapper map each column onto the M1User property of the same name.
        /// The trailing space lets a WHERE clause be appended directly.
        /// </summary>
        private const string SelectUser = "SELECT u.SQL_username AS Id, u.Pk, u.Username, u.Pk_organizacao AS PkOrganization " +
                                          "FROM dbo.ORG_UTILIZADORES u ";

        private readonly string connectionString;

        public GarvaTecUserRepository(IRootSettings rootSettings, IOptions<ConnectionStrings> connectionStrings)
        {
            // Any Database value other than M1 falls back to the DalneLio connection string.
            connectionString = rootSettings.UserAuthentication.Database == DatabaseType.M1
                ? connectionStrings.Value.M1ConnectionString
                : connectionStrings.Value.DalneLioConnectionString;
        }

        public async Task<M1User> GetUserAsync(string username, string password)
        {
            // Blank credentials return null without opening a connection.
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
            {
                return null;
            }

            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                const string query = SelectUser + "WHERE u.Username = @username AND u.Pwd = @password AND u.Sys_deleted = 0";
                // Only the hash is sent as the parameter, never the plain password. When several
                // rows match, the first one is returned.
                return await connection.QueryFirstOrDefaultAsync<M1User>(query, new { username, password = HashPassword(username, password) });
            }
        }

        /// <summary>
        /// The user, when it belongs to the organization or its person has been given access to it.
        /// </summary>
        public async Task<M1User> GetUserByOrganizationAsync(int userId, Guid pkOrganization)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                const string query = SelectUser + "WHERE u.SQL_username = @userId AND u.Sys_deleted = 0 " +
                                     "AND (u.Pk_organizacao = @pkOrganization OR EXISTS (SELECT 1 FROM dbo.ORG_PESSOAS_ACESSO_ORGANIZACOES a " +
                                     "WHERE a.Pk_pessoa = u.Pk_pessoa AND a.Pk_organizacao = @pkOrganization))";
                // The int userId is compared with SQL_username, the same column that becomes
                // M1User.Id.
                return await connection.QueryFirstOrDefaultAsync<M1User>(query, new { userId, pkOrganization });
            }
        }

        /// <summary>
        /// The form in which GarvaTec stores user passwords (SeldeZo.Domain's Password).
        /// </summary>
        private static string HashPassword(string username, string password)
        {
            // The username is part of the hashed text, so the same password gives a different hash
            // for each user. The fixed strings must stay exactly as they are, or no stored
            // password matches.
            var concat = "RdE$3s5" + username + "t4#DF8v" + password + "GG4d%32";
            var hash = SHA384.HashData(new UTF8Encoding().GetBytes(concat));
            // BitConverter.ToString writes uppercase hex pairs joined by dashes. Removing the
            // dashes leaves 96 hex characters for the 48-byte SHA-384 hash.
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
    }
}
