/*
 * Wires the API's infrastructure services into the dependency injection container through one
 * extension method, AddInfrastructureServices, which startup code calls on its IServiceCollection.
 * Each line maps an interface to its implementation, and all of them are scoped except the hubs
 * service, which is a singleton. The older "Obsolete" teleconsultation services are registered
 * beside their current counterparts under separate interfaces, so both stay resolvable.
 */
using SeldeZo.Domain.AnatomicPathology.Infrastructure;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.Medication.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.Obsolete;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Infrastructure.Email;
using SeldeZo.Infrastructure.EventNotifications;
using SeldeZo.Infrastructure.Hangfire;
using SeldeZo.Infrastructure.Hangfire.Obsolete;
using SeldeZo.Infrastructure.LegacyServices;
using SeldeZo.Infrastructure.MWResults;
using SeldeZo.Infrastructure.Notifications;
using SeldeZo.Infrastructure.NLU;
using SeldeZo.Infrastructure.PathologicalAnatomy;
using SeldeZo.Infrastructure.Payment;
using SeldeZo.Infrastructure.SignalR;
using SeldeZo.Infrastructure.Teleconsultation;
using SeldeZo.Infrastructure.Teleconsultation.Notification;
using SeldeZo.Infrastructure.Teleconsultation.Obsolete;
using Microsoft.Extensions.DependencyInjection;

namespace SeldeZo.API.Configurations
{
    public static class Infrastructure
    {
        /// <summary>
        /// This uses plain Add* calls, not TryAdd*, so calling the method twice registers every
        /// pair twice. Resolving a single instance then returns the last registration, while
        /// injecting IEnumerable&lt;T&gt; returns both.
        /// </summary>
        public static void AddInfrastructureServices(this IServiceCollection services)
        {
            services.AddScoped<ILegacyService, LegacyService>();
            services.AddScoped<ITeleconsultationRemoteObsoleteService, TeleconsultationRemoteObsoleteService>();
            services.AddScoped<ITeleconsultationRemoteService, TeleconsultationRemoteService>();
            // As a singleton, one HubsService instance lives for the whole application and is
            // shared by all requests. It must not hold scoped services such as the ones registered
            // here, because it would keep them past the end of their scope.
            services.AddSingleton<IHubsService, HubsService>();
            services.AddScoped<IDaltenoPaymentGatewayService, DaltenoPaymentGatewayService>();
            services.AddScoped<ISibsPaymentGatewayService, SibsPaymentGatewayService>();
            services.AddScoped<IEmailSender, EmailSender>();
            services.AddScoped<IPushNotificationsCenterService, PushNotificationsCenterService>();
            services.AddScoped<ITeleconsultationWaitingTimesObsoleteService, TeleconsultationWaitingTimesObsoleteService>();
            services.AddScoped<ITeleconsultationWaitingTimeService, TeleconsultationWaitingTimeService>();
            services.AddScoped<ISurveyProvidersService, SurveyProvidersService>();
            // This is an open generic mapping: asking for INotificationsCenterService<Foo> yields
            // a NotificationsCenterService<Foo> per scope, for any type argument the
            // implementation's constraints allow.
            services.AddScoped(typeof(INotificationsCenterService<>), typeof(NotificationsCenterService<>));
            services.AddScoped<IExtensionJobService, ExtensionJobService>();
            services.AddScoped<IRequestAnalyzer, RequestAnalyzer>();

            // Fully qualified because the analyzer type comes from the Ixmeno.NLU namespace,
            // which has no using directive.
            services.AddScoped<Ixmeno.NLU.PatientRequestsAnalyzer.IPatientRequestsTextAnalyzer, Ixmeno.NLU.PatientRequestsAnalyzer.PatientRequestsTextAnalyzer>();


            // Scoped lifetime means one instance per request scope, shared by everything resolved
            // inside that request.
            services.AddScoped<IPatientManagedDrugPrescriptionsService, PatientManagedDrugPrescriptionsService>();
            services.AddScoped<IEventNotifierService, EventNotifierService>();
            services.AddScoped<IPaymentEventNotificationService, PaymentEventNotificationService>();
            services.AddScoped<IMWResultsService, MWResultsService>();
            services.AddScoped<ITeleconsultationFilesNotificationService, TeleconsultationFilesNotificationService>();
            services.AddScoped<IHandyNotifierService, HandyNotifierService>();

            services.AddScoped<IAnatomicPathologyService, AnatomicPathologyService>();
        }
    }
}
