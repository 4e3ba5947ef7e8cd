/*
 * Sets up services and the HTTP pipeline for the API. ConfigureServices loads three groups of
 * settings through stored procedures and lets Development-only local settings override them. It
 * then installs a process-wide HTTP proxy and registers those same instances as singletons, along
 * with Swagger, Hangfire, authentication, SignalR and CORS. Configure receives the registered
 * settings back through dependency injection and orders the middleware. As its last step it
 * schedules recurring Hangfire jobs read from a database view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using API.Configuration.Configuration;
using API.Configuration.Helpers.Middlewares;
using API.Configuration.Helpers.Swagger;
using API.RecurringJobs;
using SeldeZo.API.Helpers;
using SeldeZo.API.Settings;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Infrastructure.EventNotifications;
using SeldeZo.Infrastructure.Hangfire;
using SeldeZo.Infrastructure.SignalR;
using Dapper;
using Hangfire;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using EvbeRen.Interfaces;
using GarvaTec.Shared.API.Configuration.Helpers.ApplicationInfo;
using Serilog;

namespace SeldeZo.API
{
    public class Startup
    {
        /// <summary>
        /// Supplies the connection string and configuration sections, while env gates the behaviour
        /// that applies only in Development.
        /// </summary>
        private readonly IConfiguration conf;
        private readonly IWebHostEnvironment env;

        public Startup(IWebHostEnvironment env, IConfiguration conf)
        {
            this.env = env;
            this.conf = conf;
        }

        /// <summary>
        /// The extra parameters are resolved from the container. rootApiSettings is the singleton
        /// instance that ConfigureServices registered.
        /// </summary>
        public void Configure(IApplicationBuilder app,
                              IApiDescriptionGroupCollectionProvider provider,
                              IApiInfo apiInfo,
                              IHangfireJobScheduler hangfireJobScheduler,
                              IRootApiSettings rootApiSettings)
        {
            if (env.IsDevelopment())
                app.UseDeveloperExceptionPage();
            else {
                // HSTS is used only outside Development and only when the settings require HTTPS,
                // the same condition under which AddHsts is registered.
                if (rootApiSettings.SecuritySettings.RequireHTTPS)
                    app.UseHsts();
            }

            app.UseSwagger();

            app.UseSwaggerUI(options => { SwaggerConfig.AddBaseConfiguration(options, provider, apiInfo); });

            app.UseHangfireDashboard();

            app.UseStaticFiles();
            // Middleware registered earlier wraps everything after it. Both logging middlewares
            // therefore see every request that reaches routing and endpoints, with the custom
            // middleware outermost.
            app.UseMiddleware<CustomLoggingMiddleware>();
            app.UseSerilogRequestLogging();
            app.UseMiddleware<TokenLoggingMiddleware>();

            // UseRouting must come before UseCors, UseAuthentication and UseAuthorization, and all
            // of them before UseEndpoints. This order lets per-endpoint metadata such as the CORS
            // policy on the wall hub take effect.
            app.UseRouting();

            app.UseCors();

            app.UseAuthentication();
            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapRazorPages();
                endpoints.MapHub<FilesHub>("/filesHub");
                endpoints.MapHub<EventsHub>("/teleconsultationEventsHub");
                endpoints.MapHub<TeleconsultationPaymentsHub>("/teleconsultationPaymentsHub");
                endpoints.MapHub<TeleconsultationWaitingTimesHub>("/teleconsultationWaitingTimeHub");
                endpoints.MapHub<HandyHub>("/handyHub");
                // Only the wall hub requires the "m1wall" CORS policy. ConfigureServices adds that
                // policy only when an M1Wall address is configured.
                endpoints.MapHub<WallHub>("/wallHub").RequireCors("m1wall");
                endpoints.MapControllers();
            });

            // Placed after the endpoint middleware, so it answers "/" only when no endpoint
            // matched the request.
            app.UseWelcomePage("/");

            // The job list is read from the database at each start-up and handed to the scheduler.
            List<Job> jobs = GetHangfireJobsFromDatabase();
            hangfireJobScheduler.ScheduleRecurringJobs(jobs);
        }

        public void ConfigureServices(IServiceCollection services)
        {
            // Each call opens its own SQL connection and runs a stored procedure synchronously
            // during start-up.
            IRootApiSettings rootApiSettings = CreateRootApiSettings(conf);
            IRootApiServicesAddresses serviceAddress = CreateRootApiServicesAddresses(conf);
            IRootTeleconsultationSettings rootTeleconsultationSettings = CreateRootTeleconsultationSettings(conf);

            // Overrides must run before registration, because these same instances become the
            // singletons and are captured by the ExtensionApiSettings factory.
            OverrideDatabaseSettings(conf, rootApiSettings, serviceAddress, rootTeleconsultationSettings);

            // Runs before any service is registered, so HTTP clients created later pick up the
            // proxy.
            ConfigureProxy(rootApiSettings);

            services.AddSingleton(rootApiSettings);
            services.AddSingleton(serviceAddress);
            services.AddSingleton(rootTeleconsultationSettings);

            SessionConfig.InjectSessionServices(services, rootApiSettings.ConstantIdentifiers.DefaultInsertUser);

            // The factory runs on first resolution. It reads AbsoluteUri from both the DalneLio
            // and SeldeZo addresses, so both must be non-null by then.
            services.AddSingleton<IExtensionApiSettings>(provider => new ExtensionApiSettings(serviceAddress, conf.GetConnectionString("GarvaTecConnectionString")));
            services.Configure<ConnectionStrings>(conf.GetSection("ConnectionStrings"));

            services.Configure<QueueSettings>(conf.GetSection("QueueSettings"));

            NewtonsoftJsonConfig.AddCustomNewtonsoftJson(ControllerConfig.AddCustomControllers(services));

            ApiVersionConfig.AddApiVersion(services);

            //Recursos adicionais para o MVC
            services.AddRazorPages();

            //Adicona o AutoMapper
            Configurations.AutoMapper.AddAutoMapper(services);

            //Adiciona serviços de domínio
            Configurations.Services.AddServices(services);

            //Adiciona Factories
            Configurations.Factories.AddFactories(services);

            //Adiciona o Entity Framework
            Configurations.Database.AddDatabase(services, conf, env);

            //Adiciona repositories de persistências
            Configurations.Repositories.AddRepositories(services);

            AWSSettings awsSettings = GetAwsSettings(conf);
            services.AddSingleton(awsSettings);
            services.AddScoped<IAmazonClientSNS, AmazonClientSNS>();

            // The version reported to Swagger comes from the executing assembly.
            services.AddSingleton<IApiInfo>(c => new ApiInfo("GarvaTec API", System.Reflection.Assembly.GetExecutingAssembly().GetApplicationVersion()));
            SwaggerConfig.InjectSwaggerServices(services);
            // Collects every XML documentation file in the application base directory, top level
            // only, for Swagger descriptions.
            var xmlFiles = Directory.GetFiles(AppContext.BaseDirectory, "*.xml", SearchOption.TopDirectoryOnly).ToList();
            services.AddSwaggerGen(c => { SwaggerConfig.AddBaseConfiguration(c, serviceAddress.DalneLio, xmlFiles); });
            services.AddSwaggerGenNewtonsoftSupport();

            HangfireConfig.AddHangfireServerAPI(services, conf);
            HangfireConfig.AddHangfireJobs(services, new[] { typeof(TeleconsultationCheckinAlertJob) });

            services.AddScoped<IJobsExecutionService, JobsExecutionService>();
            Configurations.Infrastructure.AddInfrastructureServices(services);

            // Passes the DalneLio address, the name "M1WebApi", the HTTPS requirement and the
            // legacy DalneLio flag to the authentication setup.
            AuthenticationConfig.AddAuthentication(services, serviceAddress.DalneLio, "M1WebApi", rootApiSettings.SecuritySettings.RequireHTTPS, rootApiSettings.DalneLioSettings.UseLegacyDalneLio);

            services.AddAuthorization();

            AuthenticationConfig.InjectAuthorizationServices(services, serviceAddress.DalneLio);

            Configurations.MediatR.AddMediatR(services);

            services.AddSignalR(options =>
                {
                    // Detailed SignalR errors are sent to clients in every environment, not only
                    // in Development.
                    options.EnableDetailedErrors = true;
                })
                .AddNewtonsoftJsonProtocol();

            Configurations.Extensions.AddExtensions(services);

            services.Configure<ApiBehaviorOptions>(o => { BadRequestConfig.AddBadRequestCustomResponse(o); });

            services.AddHttpContextAccessor();

            // HSTS is registered with a 365-day max age only when HTTPS is required. Configure
            // applies it under the same setting.
            if (rootApiSettings.SecuritySettings.RequireHTTPS)
                services.AddHsts(options =>
                {
                    options.MaxAge = TimeSpan.FromDays(365);
                });

            // The "m1wall" policy exists only when an M1Wall address is configured.
            if (serviceAddress.M1Wall != null) {
                string wallOrigin = serviceAddress.M1Wall.ToString();

                // CORS compares origins exactly, so a trailing "/" from Uri.ToString is stripped.
                // An address string ending in "/" loses only that last character.
                if (wallOrigin.EndsWith('/'))
                    wallOrigin = wallOrigin.Remove(wallOrigin.Length - 1);

                services.AddCors(options =>
                                     {
                                         options.AddPolicy(name: "m1wall",
                                                           policy =>
                                                           {
                                                               // Credentials require an explicit origin because a
                                                               // wildcard origin is not allowed with
                                                               // AllowCredentials. Only GET and POST are permitted.
                                                               policy.WithOrigins(wallOrigin)
                                                                     .AllowAnyHeader()
                                                                     .WithMethods("GET", "POST")
                                                                     .AllowCredentials();
                                                           });
                                     });
            }
        }

        private AWSSettings GetAwsSettings(IConfiguration conf)
        {
            // A missing AWSSettings section binds to null and is replaced by a default instance,
            // so the registered singleton is never null.
            AWSSettings awsSettings = conf.GetSection("AWSSettings").Get<AWSSettings>();

            return awsSettings ?? new AWSSettings();
        }

        private void ConfigureProxy(IRootApiSettings rootApiSettings)
        {
            // A null proxy address leaves the process default proxy untouched.
            if (rootApiSettings.Proxy.Address == null)
                return;

            // The second argument, bypassOnLocal, sends local addresses directly instead of
            // through the proxy.
            var proxy = new WebProxy(rootApiSettings.Proxy.Address, true);

            // When default credentials are used, the Username and Password settings are ignored.
            if (rootApiSettings.Proxy.UseDefaultCredentials)
                proxy.UseDefaultCredentials = true;
            else
                proxy.Credentials = new NetworkCredential(rootApiSettings.Proxy.Username, rootApiSettings.Proxy.Password);

            // HttpClient.DefaultProxy applies to every HttpClient in the process that has no proxy
            // set explicitly.
            HttpClient.DefaultProxy = proxy;
        }

        private IRootApiSettings CreateRootApiSettings(IConfiguration conf)
        {
            string garvaTecConnectionString = conf.GetConnectionString("GarvaTecConnectionString");

            using var con = new SqlConnection(garvaTecConnectionString);

            IEnumerable<CrossCutting.Settings.ApiSetting> apiSettings =
                con.Query<CrossCutting.Settings.ApiSetting>(@"M1SYSTEM.SpGetAPISettings",
                                             commandType: CommandType.StoredProcedure);

            // Rows are materialized with ToList before the connection is disposed at the end of
            // the method.
            return new RootApiSettings(apiSettings.ToList());
        }

        private IRootApiServicesAddresses CreateRootApiServicesAddresses(IConfiguration conf)
        {
            string garvaTecConnectionString = conf.GetConnectionString("GarvaTecConnectionString");

            using var con = new SqlConnection(garvaTecConnectionString);

            IEnumerable<CrossCutting.Settings.ApiServicesAddresses> apiSettings =
                con.Query<CrossCutting.Settings.ApiServicesAddresses>(@"M1SYSTEM.SpGetAPIServicesAddresses",
                                                                      commandType: CommandType.StoredProcedure);

            return new RootApiServicesAddresses(apiSettings.ToList());
        }

        private IRootTeleconsultationSettings CreateRootTeleconsultationSettings(IConfiguration conf)
        {
            string garvaTecConnectionString = conf.GetConnectionString("GarvaTecConnectionString");

            using var con = new SqlConnection(garvaTecConnectionString);

            IEnumerable<CrossCutting.Settings.TeleconsultationSetting> apiSettings =
                con.Query<CrossCutting.Settings.TeleconsultationSetting>(@"M1TELECONSULTATION.SpGetTeleconsultationSettings",
                                                                      commandType: CommandType.StoredProcedure);

            return new RootTeleconsultationSettings(apiSettings.ToList());
        }

        /// <summary>
        /// Returns only the code and cron expression of rows that are active and have PkJobAgent
        /// equal to 1.
        /// </summary>
        private List<Job> GetHangfireJobsFromDatabase()
        {
            string garvaTecConnectionString = conf.GetConnectionString("GarvaTecConnectionString");

            using var con = new SqlConnection(garvaTecConnectionString);

            IEnumerable<Job> jobs =
                con.Query<Job>(@"SELECT Code = Code,
                                                               CronExpression = CronExpression
                                                            FROM M1SYSTEMSCHEDULER.ViewJob
                                                            WHERE IsActive = 1
                                                                AND PkJobAgent = 1");

            return jobs.ToList();
        }

        private void OverrideDatabaseSettings(IConfiguration conf,
                                              IRootApiSettings rootApiSettings,
                                              IRootApiServicesAddresses rootApiServicesAddresses,
                                              IRootTeleconsultationSettings rootTeleconsultationSettings)
        {
            // Outside Development, the database values are used unchanged.
            if (!env.IsDevelopment())
                return;

            LocalSettings localSettings = conf.GetSection("LocalSettings").Get<LocalSettings>();

            // Without a LocalSettings section, nothing is overridden.
            if (localSettings == null)
                return;

            // The return values are not used, so any override has to act on the instances passed
            // in.
            localSettings.ReplaceServiceAddress(rootApiServicesAddresses);
            localSettings.ReplaceSecuritySettings(rootApiSettings);
            localSettings.ReplaceAppNotificationsSettings(rootTeleconsultationSettings);
        }
    }
}
