using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;

namespace SeldeZo.Application.Services.Tests.Support
{
    /// <summary>
    /// The application services as 019's Startup joins them (Configurations.MediatR: handlers of the
    /// 027 assembly; Configurations.Services: every class named *Service bound to its matching
    /// interface, scoped), with the settings the start-up registers. Repositories and outside
    /// services are replaced with fakes by each test through Use.
    /// </summary>
    public class ProgramServices
    {
        private readonly IServiceCollection services = new ServiceCollection();
        private readonly Dictionary<Type, object> fakes = new Dictionary<Type, object>();
        private IServiceProvider provider;

        public ProgramServices(Dictionary<string, string> settingOverrides = null)
        {
            services.AddLogging();
            services.Configure<ConnectionStrings>(o => o.GarvaTecConnectionString = "Server=127.0.0.1;Database=GarvaTec;Encrypt=False");
            services.AddSingleton<IRootTeleconsultationSettings>(new RootTeleconsultationSettings(TeleconsultationSettings(settingOverrides)));

            services.Scan(scan => scan
                .FromAssembliesOf(typeof(IDefinitionsService), typeof(DefinitionsService))
                .AddClasses(classes => classes.Where(type => type.Name.EndsWith("Service")))
                .AsMatchingInterface()
                .WithScopedLifetime());

            services.AddMediatR(typeof(CreateAppointmentTeleconsultationCommandHandler).Assembly);
        }

        /// <summary>
        /// The fake of T used by the program from now on (created on first use).
        /// </summary>
        public Fake<T> Fake<T>() where T : class
        {
            if (!fakes.TryGetValue(typeof(T), out var fake))
            {
                fake = Support.Fake<T>.Create();
                fakes[typeof(T)] = fake;
                services.AddSingleton(typeof(T), ((Fake<T>)fake).Object);
            }

            return (Fake<T>)fake;
        }

        public Task<TResponse> Send<TResponse>(IRequest<TResponse> request)
        {
            provider ??= services.BuildServiceProvider();
            var scope = provider.CreateScope();
            return scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
        }

        public T Resolve<T>()
        {
            provider ??= services.BuildServiceProvider();
            return provider.CreateScope().ServiceProvider.GetRequiredService<T>();
        }

        private static List<TeleconsultationSetting> TeleconsultationSettings(Dictionary<string, string> overrides)
        {
            var values = new Dictionary<string, string>
            {
                ["PushNotificationsSettings.AndroidAppEnabled"] = "true",
                ["PushNotificationsSettings.iOSAppEnabled"] = "true",
                ["PushNotificationsSettings.ApnsSettings.Environment"] = "0",
                ["PushNotificationsSettings.ApnsSettings.CertificateThumbprint"] = "00",
                ["PushNotificationsSettings.ApnsSettings.AppBundleId"] = "app",
                ["PushNotificationsSettings.FcmSettings.SenderId"] = "0",
                ["PushNotificationsSettings.FcmSettings.AppKey"] = "key",
                ["ConstantIdentifiers.ScheduleWaitingRoomId"] = "1",
                ["TwilioSettings.AccountSid"] = "AC00000000000000000000000000000000",
                ["TwilioSettings.ApiKey"] = "SK00000000000000000000000000000000",
                ["TwilioSettings.ApiSecret"] = "0123456789abcdef0123456789abcdef",
                ["TwilioSettings.ConnectionServiceEnabled"] = "false",
                ["TwilioSettings.MaxRingingTime"] = "30",
                ["BillingWorkflowSettings.ClaimsProvider"] = "NO_PROVIDER",
                ["BillingWorkflowSettings.PaymentsProvider"] = "NO_PROVIDER",
                ["SurveyProviderSettings.Endpoint"] = "http://127.0.0.1/survey",
                ["SurveyProviderSettings.SurveyProvider"] = "0",
                ["TestingSettings.NationalHealthServiceNumber"] = "999999999",
                ["TestingSettings.PairingCode"] = "T3STC0",
                ["TriageSettings.ExpiryHours"] = "24",
                ["WaitingRoomRemoteSettings.ApiKey"] = "key",
                ["WaitingRoomRemoteSettings.ApiUrl"] = "http://127.0.0.1/rooms",
                ["AttachmentSettings.FixImageOrientation"] = "true",
                ["AttachmentSettings.MaxFileSizeKb"] = "1024",
                ["AttachmentSettings.MaxImageResolution"] = "1024"
            };

            foreach (var pair in overrides ?? new Dictionary<string, string>())
            {
                values[pair.Key] = pair.Value;
            }

            return values.Select(x => new TeleconsultationSetting
            {
                Group = x.Key.Substring(0, x.Key.LastIndexOf('.')),
                Property = x.Key.Substring(x.Key.LastIndexOf('.') + 1),
                Value = x.Value
            }).ToList();
        }
    }
}
