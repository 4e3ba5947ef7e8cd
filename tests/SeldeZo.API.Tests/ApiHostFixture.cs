/*
 * Provides one SeldeZo API host per test collection, built on first use. It makes a database on
 * the server named by SQLSERVER_STANDIN by running the SeldeZo updater against a temporary IIS
 * site, and activates one scheduler job. It then starts the app through WebApplicationFactory in
 * Production with that connection string. Clients carry HMAC-signed JWTs whose issuer and key are
 * also injected into the host's JwtBearer options, so tokens validate without contacting DalneLio.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using Dapper;
using Database.Updater.Common;
using Database.Updater.Common.Helpers;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// A fact that runs only when SQLSERVER_STANDIN (the SQL Server stand-in's connection string, without a database)
    /// is set.
    /// </summary>
    public sealed class StandInFactAttribute : FactAttribute
    {
        public StandInFactAttribute()
        {
            // An empty value counts as unset, the same as a missing one.
            if (!ApiHostFixture.StandInIsSet)
                Skip = "SQLSERVER_STANDIN is not set (SQL Server stand-in)";
        }
    }

    /// <summary>
    /// Tests marked with this collection name share a single ApiHostFixture, and so one database
    /// and one host.
    /// </summary>
    [CollectionDefinition(Name)]
    public class ApiHostCollection : ICollectionFixture<ApiHostFixture>
    {
        public const string Name = "SeldeZo API host";
    }

    /// <summary>
    /// The API as `dotnet run` starts it (Production), on a database the SeldeZo updater makes on the stand-in (named by
    /// SELDEZO_TEST_DATABASE where the legacy-system stand-in is started on that database, else a new name; its
    /// local-run script puts DalneLio at http://127.0.0.1:5001/). Tokens are signed with a key of the fixture that
    /// the host takes as DalneLio's published signing key. Before start, one recurring job is made active.
    /// </summary>
    public class ApiHostFixture : IDisposable
    {
        /// <summary>
        /// Used both as the tokens' issuer and as the issuer the host is told to expect.
        /// </summary>
        public const string DalneLioUrl = "http://127.0.0.1:5001/";
        public const string ActiveJobCode = "TeleconsultationStateCheckJob";

        /// <summary>
        /// A new random 256-bit key each test run; it is static, so every token and host in the
        /// process shares it.
        /// </summary>
        private static readonly SymmetricSecurityKey SigningKey = new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(32));

        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "seldezo-api-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Lazy defers the database and host until Services or CreateClient is first used, so
        /// building the fixture alone touches no server.
        /// </summary>
        private readonly Lazy<WebApplicationFactory<Startup>> host;

        public static bool StandInIsSet => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN"));

        public ApiHostFixture()
        {
            host = new Lazy<WebApplicationFactory<Startup>>(Start);
        }

        /// <summary>
        /// Null until the host has been started.
        /// </summary>
        public string ConnectionString { get; private set; }

        public IServiceProvider Services => host.Value.Services;

        public HttpClient CreateClient(params string[] scopes)
        {
            return CreateClient(new Dictionary<string, object>(), scopes);
        }

        /// <summary>A client whose token carries <paramref name="claims"/> besides its scopes (e.g. m1_appuser_id, as
        /// DalneLio's patient grant gives).</summary>
        public HttpClient CreateClient(IDictionary<string, object> claims, params string[] scopes)
        {
            // With no scopes the client sends no Authorization header.
            var client = host.Value.CreateClient();
            if (scopes.Length > 0)
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", CreateToken(claims, scopes));
            return client;
        }

        /// <summary>
        /// Caller claims are copied first, so client_id and scope always take these values. Scopes
        /// are joined by spaces, e.g. "a" and "b" give "a b".
        /// </summary>
        private static string CreateToken(IDictionary<string, object> claims, string[] scopes)
        {
            return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
            {
                Issuer = DalneLioUrl,
                Audience = "M1WebApi",
                Expires = DateTime.UtcNow.AddMinutes(10),
                Claims = new Dictionary<string, object>(claims) { ["client_id"] = "seldezo.api.tests", ["scope"] = string.Join(' ', scopes) },
                SigningCredentials = new SigningCredentials(SigningKey, SecurityAlgorithms.HmacSha256)
            });
        }

        private WebApplicationFactory<Startup> Start()
        {
            // InitialCatalog replaces any database named in SQLSERVER_STANDIN: it is
            // SELDEZO_TEST_DATABASE if set, else SeldeZoApiTests plus the first 8 hex digits of a
            // new Guid.
            ConnectionString = new SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN"))
            {
                InitialCatalog = Environment.GetEnvironmentVariable("SELDEZO_TEST_DATABASE") ?? "SeldeZoApiTests" + Guid.NewGuid().ToString("N").Substring(0, 8)
            }.ConnectionString;

            CreateDatabase();

            using (var connection = new SqlConnection(ConnectionString))
                connection.Execute("UPDATE M1SYSTEMSCHEDULER.Job SET IsActive = 1 WHERE Code = @code", new { code = ActiveJobCode });

            return new ApiFactory(ConnectionString);
        }

        /// <summary>
        /// The updater finds the database through the IIS stand-in's SeldeZo site and its appsettings.json.
        /// </summary>
        private void CreateDatabase()
        {
            var site = Directory.CreateDirectory(Path.Combine(folder, "SeldeZo")).FullName;
            File.WriteAllText(Path.Combine(site, "SeldeZo.API.exe"), "");
            File.WriteAllText(Path.Combine(site, "appsettings.json"),
                "{ \"ConnectionStrings\": { \"GarvaTecConnectionString\": \"" + ConnectionString + "\" } }");
            var config = Path.Combine(folder, "applicationHost.config");
            File.WriteAllText(config,
                "<configuration><system.applicationHost><applicationPools><add name=\"SeldeZo\" /></applicationPools><sites>" +
                "<site name=\"SeldeZo\" id=\"1\"><application path=\"/\" applicationPool=\"SeldeZo\">" +
                $"<virtualDirectory path=\"/\" physicalPath=\"{site}\" /></application>" +
                "<bindings><binding protocol=\"http\" bindingInformation=\"127.0.0.1:5000:\" /></bindings></site>" +
                "</sites></system.applicationHost></configuration>");

            var previous = Environment.GetEnvironmentVariable("IIS_STANDIN_CONFIG");
            // IIS_STANDIN_CONFIG is process-wide, so it is set only around the updater run and is
            // restored in finally, even when the run throws.
            Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", config);
            try
            {
                var updater = new UpdaterEngine(Assembly.Load("SeldeZo.Updater"), SystemType.API, new[] { "api", "-a", "SeldeZo", "-d" });
                // A non-zero exit code aborts the fixture, so every test that uses it fails.
                if (updater.Execute() != 0)
                    throw new InvalidOperationException("The SeldeZo updater failed");
            }
            finally
            {
                Environment.SetEnvironmentVariable("IIS_STANDIN_CONFIG", previous);
            }
        }

        public void Dispose()
        {
            // Checking IsValueCreated avoids starting the host just to dispose it.
            if (host.IsValueCreated)
                host.Value.Dispose();
            Directory.Delete(folder, true);
        }

        private class ApiFactory : WebApplicationFactory<Startup>
        {
            private readonly string connectionString;

            public ApiFactory(string connectionString)
            {
                this.connectionString = connectionString;
            }

            protected override IHost CreateHost(IHostBuilder builder)
            {
                builder.UseEnvironment(Environments.Production);
                // Added after the app's own configuration sources, this value takes precedence for
                // GarvaTecConnectionString.
                builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["ConnectionStrings:GarvaTecConnectionString"] = connectionString
                }));
                return base.CreateHost(builder);
            }

            protected override void ConfigureWebHost(IWebHostBuilder builder)
            {
                // ConfigureTestServices runs after the app's registrations. Setting Configuration
                // directly makes JwtBearer use this issuer and SigningKey instead of fetching
                // DalneLio's metadata.
                builder.ConfigureTestServices(services => services.Configure<JwtBearerOptions>(JwtBearerDefaults.AuthenticationScheme, options =>
                {
                    options.Configuration = new OpenIdConnectConfiguration { Issuer = DalneLioUrl };
                    options.Configuration.SigningKeys.Add(SigningKey);
                }));
            }
        }
    }
}
