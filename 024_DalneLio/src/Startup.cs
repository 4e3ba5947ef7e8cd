/*
 * Configures the ASP.NET Core app as an OpenIddict token server. Before the container is built,
 * ConfigureServices reads the non-logging settings rows and the scope names from SQL Server with
 * Dapper, then uses them for Swagger, EF Core, Quartz and the OpenIddict core, server and
 * validation parts. Configure sets the middleware order. The settings object is built once at
 * start-up, so later edits to SettingValue are not seen by the running app.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using GarvaTec.Shared.API.Configuration.Configuration;
using GarvaTec.Shared.API.Configuration.Helpers;
using GarvaTec.Shared.API.Configuration.Helpers.ApplicationInfo;
using API.Configuration.Helpers.Swagger;
using DalneLio.Contexts;
using DalneLio.Custom;
using DalneLio.Flows;
using SeldeZo.CrossCutting.Helpers;
using DalneLio.Models;
using DalneLio.Repositories;
using DalneLio.Settings;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using OpenIddict.EntityFrameworkCore.Models;
using Quartz;
using Serilog;
using Swashbuckle.AspNetCore.Newtonsoft;
using Swashbuckle.AspNetCore.SwaggerGen;
using Swashbuckle.AspNetCore.SwaggerUI;

namespace DalneLio
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        /// <summary>
        /// UseRouting comes before authentication and authorization so that they can see the
        /// selected endpoint, and UseEndpoints comes after them.
        /// </summary>
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            // Every origin, header and method is allowed for every request.
            app.UseCors(builder =>
            {
                builder
                    .AllowAnyOrigin()
                    .AllowAnyHeader()
                    .AllowAnyMethod();
            });

            // The JSON served at /swagger/v1/swagger.json comes from the "v1" document produced by
            // the API explorer settings in ConfigureServices.
            app.UseSwagger();
            app.UseSwaggerUI(options =>
            {
                options.SwaggerEndpoint("/swagger/v1/swagger.json", "Identity API");
                options.ConfigObject.Filter = "";
                options.ConfigObject.DefaultModelRendering =
                    ModelRendering.Model; //https://swagger.io/docs/open-source-tools/swagger-ui/usage/configuration/
            });

            app.UseStaticFiles();

            app.UseRouting();
            app.UseAuthentication();
            app.UseAuthorization();

            app.UseEndpoints(options =>
            {
                options.MapControllers();
                options.MapDefaultControllerRoute();
            });

            // This runs after UseEndpoints, so the welcome page answers "/" only when no endpoint
            // handled the request.
            app.UseWelcomePage("/");
        }

        /// <summary>
        /// Both database reads below run synchronously while services are registered. A failure
        /// throws out of host building and is logged as fatal by Program.Main.
        /// </summary>
        public void ConfigureServices(IServiceCollection services)
        {
            services
                .AddControllersWithViews()
                .AddNewtonsoftJsonDatesFormat();

            //Get ConnectionStrings from appsettings.json
            services.Configure<ConnectionStrings>(Configuration.GetSection("ConnectionStrings"));

            var connectionString = Configuration.GetConnectionString("DalneLioConnectionString");

            //Add Settings
            var rootIdentitySettings = CreateRootIdentitySettings(connectionString);
            // The type argument is inferred from the variable's static type, so the service is
            // registered as IRootSettings and not as RootSettings.
            services.AddSingleton(rootIdentitySettings);

            // Each Name from the Scope table is registered as an OpenIddict scope further down. An
            // empty table registers no scopes.
            var scopes = GetScopes(connectionString);

            // Register the Swagger generator
            services.AddSingleton<IApiInfo>(c => new ApiInfo("GarvaTec Identity", System.Reflection.Assembly.GetExecutingAssembly().GetApplicationVersion()));
            services.AddSingleton<IConfigureOptions<SwaggerGenOptions>, SwaggerDocApiVersionConfiguration>();
            // SwaggerDocApiVersionConfiguration reads the API versions from
            // IApiVersionDescriptionProvider; unversioned controllers count as version 1 ("v1").
            services.AddApiVersioning(options => options.AssumeDefaultVersionWhenUnspecified = true);
            // "'v'VVV" turns API version 1.0 into the group name "v1", which matches the Swagger
            // endpoint path used in Configure.
            services.AddVersionedApiExplorer(options => options.GroupNameFormat = "'v'VVV");
            // Only XML files in the top level of the output folder are passed to Swagger, for
            // example the documentation files produced with the assemblies.
            var xmlFiles = Directory.GetFiles(AppContext.BaseDirectory, "*.xml", SearchOption.TopDirectoryOnly).ToList();
            services.AddSwaggerGen(c =>
            {
                // The URL is read inside the callback, which runs only when the Swagger options
                // are built, not at registration time.
                c.AddBaseConfiguration(rootIdentitySettings.ServiceAddress.DalneLioUrl, xmlFiles);
            });
            services.AddSwaggerGenNewtonsoftSupport();

            services.AddDbContext<ApplicationDbContext>(options =>
            {
                options.UseSqlServer(connectionString);
                // The int key type must match ReplaceDefaultEntities<int> in the OpenIddict core
                // setup, or the stores and the context would map different entity types.
                options.UseOpenIddict<int>();
            }, ServiceLifetime.Scoped);

            services.AddQuartz(options =>
            {
                // Quartz 4 uses the Microsoft DI job factory by default (its
                // UseMicrosoftDependencyInjectionJobFactory is gone).
                options.UseSimpleTypeLoader();
                // Jobs and triggers live only in memory and are lost when the process stops.
                options.UseInMemoryStore();
            });

            services.AddQuartzHostedService(options =>
            {
                // On shutdown the host waits for running Quartz jobs to finish (OpenIddict's
                // token cleanup job is not registered: its Quartz integration is not served).
                options.WaitForJobsToComplete = true;
            });

            // Register the OpenIddict services, including the default Entity Framework stores.
            services.AddOpenIddict()
                .AddCore(options =>
                {
                    options
                        .UseEntityFrameworkCore()
                        .UseDbContext<ApplicationDbContext>()
                        .ReplaceDefaultEntities<int>();

                    // The cast in the next statement succeeds only because this call makes
                    // CustomApplicationManager the resolved OpenIddictApplicationManager
                    // implementation.
                    options.ReplaceApplicationManager<OpenIddictEntityFrameworkCoreApplication<int>, CustomApplicationManager>();
                    // The controllers take CustomApplicationManager itself; this two-argument form
                    // only registers it as OpenIddictApplicationManager<TApplication>.
                    options.Services.AddScoped(provider => (CustomApplicationManager)provider.GetRequiredService<OpenIddict.Core.OpenIddictApplicationManager<OpenIddictEntityFrameworkCoreApplication<int>>>());
                })
                .AddServer(options =>
                {
                    // The four custom grant names are accepted by the server. Their requests reach
                    // the application's own token handler through the passthrough enabled below.
                    options
                        .AllowClientCredentialsFlow()
                        .AllowRefreshTokenFlow()
                        .AllowPasswordFlow()
                        .AllowCustomFlow("delegation")
                        .AllowCustomFlow("user")
                        .AllowCustomFlow("patient")
                        .AllowCustomFlow("dalteno");

                    options.SetTokenEndpointUris("/connect/token");
                    // Access tokens last one hour and refresh tokens 30 days; a refresh token flow
                    // can issue new access tokens within that window.
                    options.SetAccessTokenLifetime(TimeSpan.FromHours(1));
                    options.SetRefreshTokenLifetime(TimeSpan.FromDays(30));

                    // Access tokens are signed but not encrypted. Reading the two thumbprints here
                    // runs their EnsureIsFilled checks.
                    options.DisableAccessTokenEncryption()
                        .AddSigningCertificate(rootIdentitySettings.Certificate.SigningCertificateThumbprint)
                        .AddEncryptionCertificate(rootIdentitySettings.Certificate.EncryptionCertificateThumbprint);

                    // An empty validation thumbprint skips this step. A certificate that cannot be
                    // found raises InvalidOperationException, which is logged as a warning so
                    // start-up continues with only the main signing certificate.
                    if (!string.IsNullOrEmpty(rootIdentitySettings.Certificate.ValidationCertificateThumbprint))
                    {
                        try
                        {
                            options.AddSigningCertificate(rootIdentitySettings.Certificate.ValidationCertificateThumbprint);
                        }
                        catch (InvalidOperationException ex)
                        {
                            Log.Logger.Warning(ex, "Couldn't add validation certificate");
                        }
                    }

                    options
                        .RegisterScopes(scopes.ToArray());

                    var transportSecurityRequirement = options.UseAspNetCore()
                        .EnableTokenEndpointPassthrough();

                    // Reading RequireHTTPS throws ArgumentException if the stored value did not
                    // parse. When it is false, the server accepts requests over plain HTTP.
                    if (!rootIdentitySettings.SecuritySettings.RequireHTTPS)
                    {
                        transportSecurityRequirement.DisableTransportSecurityRequirement();
                    }
                })

                .AddValidation(options =>
                {
                    options.SetIssuer(rootIdentitySettings.ServiceAddress.DalneLioUrl.AbsoluteUri);
                    options.AddAudiences("M1Identity");

                    // Validation uses the local server's keys and settings in-process, so no
                    // discovery request is made.
                    options.UseLocalServer();
                    options.UseAspNetCore();
                });

            services.AddScoped<IRefreshTokenFlow, RefreshTokenFlow>();
            services.AddScoped<IGarvaTecUserRepository, GarvaTecUserRepository>();
        }

        /// <summary>
        /// Selects every settings group except the three logging groups that Program reads, and
        /// RootSettings throws if any required group is missing.
        /// </summary>
        private IRootSettings CreateRootIdentitySettings(string connectionString)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                const string query = "SELECT [Group], Property, Value FROM SettingValue " +
                                     "WHERE [Group] NOT IN @Groups";
                var dbSettings = connection.Query<Setting>(query, new { Groups = new[] { "Logging", "Logging.File", "Logging.CentralLogging" } });
                return new RootSettings(dbSettings.ToList());
            }
        }

        /// <summary>
        /// Returns scope names in whatever order the database gives them; there is no ORDER BY.
        /// </summary>
        private List<string> GetScopes(string connectionString)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                const string query = "SELECT Name FROM Scope";
                return connection.Query<string>(query).ToList();
            }
        }
    }
}
