using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Dapper;
using DalneLio.Custom;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.EntityFrameworkCore.Models;
using Xunit;

namespace DalneLio.Tests
{
    /// <summary>
    /// A fact that runs only when SQLSERVER_STANDIN (the SQL Server stand-in's connection string) is
    /// set and the DalneLio updater has built DalneLio's database there.
    /// </summary>
    public sealed class StandInFactAttribute : FactAttribute
    {
        public StandInFactAttribute()
        {
            if (!DalneLioHostFixture.StandInIsSet)
            {
                Skip = "SQLSERVER_STANDIN is not set (SQL Server stand-in with the DalneLio schema)";
            }
        }
    }

    [CollectionDefinition(Name)]
    public class DalneLioHostCollection : ICollectionFixture<DalneLioHostFixture>
    {
        public const string Name = "DalneLio host";
    }

    /// <summary>
    /// DalneLio started in-process against the stand-in. Before start it puts a development
    /// certificate in CurrentUser\My and its thumbprint in the Certificate settings, and turns
    /// RequireHTTPS off; after start it adds an admin scope (resource M1Identity) and a client.
    /// </summary>
    public class DalneLioHostFixture : IDisposable
    {
        public const string AdminScope = "dalnelio.tests.admin";
        public const string ClientId = "dalnelio.tests";
        public const string ClientSecret = "dalnelio-tests-secret";

        public static bool StandInIsSet => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN"));

        private readonly Lazy<Task<WebApplicationFactory<Program>>> factory;

        public DalneLioHostFixture()
        {
            factory = new Lazy<Task<WebApplicationFactory<Program>>>(StartAsync);
        }

        public Uri DalneLioUrl { get; private set; }

        public async Task<HttpClient> CreateClientAsync()
        {
            var host = await factory.Value;
            return host.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = DalneLioUrl, AllowAutoRedirect = false });
        }

        public async Task<IServiceScope> CreateScopeAsync()
        {
            return (await factory.Value).Services.CreateScope();
        }

        private async Task<WebApplicationFactory<Program>> StartAsync()
        {
            var configuration = new ConfigurationBuilder()
                .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"), optional: true)
                .AddEnvironmentVariables()
                .Build();
            // SQLSERVER_STANDIN is the stand-in's connection string; DalneLio's database keeps the
            // name its own connection string gives, and the host is pointed at it.
            var connectionString = new System.Data.SqlClient.SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN"))
            {
                InitialCatalog = new System.Data.SqlClient.SqlConnectionStringBuilder(configuration.GetConnectionString("DalneLioConnectionString")).InitialCatalog
            }.ConnectionString;
            Environment.SetEnvironmentVariable("ConnectionStrings__DalneLioConnectionString", connectionString);
            var thumbprint = GetDevelopmentCertificate().Thumbprint;

            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                await connection.ExecuteAsync("UPDATE SettingValue SET Value = @thumbprint WHERE [Group] = 'Certificate' AND Property = 'SigningCertificateThumbprint'", new { thumbprint });
                await connection.ExecuteAsync("UPDATE SettingValue SET Value = @thumbprint WHERE [Group] = 'Certificate' AND Property = 'EncryptionCertificateThumbprint'", new { thumbprint });
                await connection.ExecuteAsync("UPDATE SettingValue SET Value = @value WHERE [Group] = 'SecuritySettings' AND Property = 'RequireHTTPS'", new { value = "false" });
                DalneLioUrl = new Uri(await connection.QuerySingleAsync<string>("SELECT Value FROM SettingValue WHERE [Group] = 'ServiceAddress' AND Property = 'DalneLioUrl'"));
            }

            var host = new WebApplicationFactory<Program>();
            using (var scope = host.Services.CreateScope())
            {
                var scopeManager = scope.ServiceProvider.GetRequiredService<OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>>>();
                if (await scopeManager.FindByNameAsync(AdminScope) == null)
                {
                    var descriptor = new OpenIddictScopeDescriptor { Name = AdminScope };
                    descriptor.Resources.Add("M1Identity");
                    await scopeManager.CreateAsync(descriptor);
                }

                await CreateClientAsync(scope.ServiceProvider, ClientId, ClientSecret);
            }

            return host;
        }

        /// <summary>
        /// (Re)creates a confidential client allowed client credentials on the admin scope; with
        /// legacyProperties, its secret is stored in the previous identity server's form.
        /// </summary>
        public static async Task CreateClientAsync(IServiceProvider services, string clientId, string secret, string legacyProperties = null)
        {
            var applicationManager = services.GetRequiredService<CustomApplicationManager>();
            var existing = await applicationManager.FindByClientIdAsync(clientId);
            if (existing != null)
            {
                await applicationManager.DeleteAsync(existing);
            }

            var descriptor = new OpenIddictApplicationDescriptor
            {
                ClientId = clientId,
                ClientSecret = secret,
                DisplayName = clientId,
                ClientType = OpenIddictConstants.ClientTypes.Confidential
            };
            descriptor.Permissions.Add(OpenIddictConstants.Permissions.Endpoints.Token);
            descriptor.Permissions.Add(OpenIddictConstants.Permissions.GrantTypes.ClientCredentials);
            descriptor.Permissions.Add(OpenIddictConstants.Permissions.Prefixes.Scope + AdminScope);
            var application = await applicationManager.CreateAsync(descriptor);

            if (legacyProperties != null)
            {
                // As carried over from the previous identity server: Base64 of the secret's SHA-256.
                application.ClientSecret = Convert.ToBase64String(SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(secret)));
                application.Properties = legacyProperties;
                await applicationManager.UpdateAsync(application);
            }
        }

        /// <summary>
        /// The development certificate (RSA, signing and key encipherment) in CurrentUser\My,
        /// created on first use.
        /// </summary>
        private static X509Certificate2 GetDevelopmentCertificate()
        {
            const string subject = "CN=DalneLio Development";
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                var existing = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, subject, false)
                    .OfType<X509Certificate2>()
                    .FirstOrDefault(x => x.HasPrivateKey && x.NotAfter > DateTime.Now.AddDays(1));
                if (existing != null)
                {
                    return existing;
                }

                using (var rsa = RSA.Create(2048))
                {
                    var request = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
                    using (var created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
                    {
                        var certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pfx), null,
                            X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
                        store.Add(certificate);
                        return certificate;
                    }
                }
            }
        }

        public void Dispose()
        {
            if (factory.IsValueCreated && factory.Value.IsCompletedSuccessfully)
            {
                factory.Value.Result.Dispose();
            }
        }
    }
}
