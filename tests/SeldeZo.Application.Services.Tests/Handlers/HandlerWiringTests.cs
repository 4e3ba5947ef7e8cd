/*
 * Repeats, with Scrutor's Scan, the registration of every class whose name ends in "Service" under
 * its matching interface. It then uses reflection to check that the handlers and services in the
 * listed namespaces only ask their constructors for application interfaces that this scan
 * registers.
 */
using System;
using System.Linq;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Handlers
{
    public class HandlerWiringTests
    {
        /// <summary>
        /// Matched with StartsWith, so nested namespaces are covered too.
        /// </summary>
        private static readonly string[] Areas =
        {
            "SeldeZo.Application.Services.Scheduling.Teleconsultation",
            "SeldeZo.Application.Services.Scheduling.WaitingRoom",
            "SeldeZo.Application.Services.Scheduling.Common",
            "SeldeZo.Application.Services.Apps"
        };

        /// <summary>
        /// Every application-service interface a handler or service of these areas is built with has a class the
        /// program's *Service scan registers for it (repositories and outside services come from
        /// other parts).
        /// </summary>
        [Fact]
        public void Every_application_service_the_handlers_need_is_registered_by_the_program()
        {
            var assembly = typeof(CreateAppointmentTeleconsultationCommandHandler).Assembly;
            var services = new ServiceCollection();
            services.Scan(scan => scan.FromAssemblies(assembly)
                .AddClasses(classes => classes.Where(type => type.Name.EndsWith("Service")))
                .AsMatchingInterface()
                .WithScopedLifetime());
            // AsMatchingInterface registers a class under the interface named after it, e.g.
            // FooService under IFooService.
            var registered = services.Select(x => x.ServiceType).ToHashSet();
            // Lets the scanned service classes count as consumers too, alongside request handlers.
            var implementations = services.Select(x => x.ImplementationType).ToHashSet();

            // Keeps concrete classes in the areas that are either scanned services or implement
            // IRequestHandler<,>.
            var handlers = assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && Areas.Any(a => t.Namespace?.StartsWith(a) == true))
                .Where(t => implementations.Contains(t) ||
                            t.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IRequestHandler<,>)))
                .ToList();
            // Guards against an empty selection, which would let the final assertion pass with
            // nothing checked.
            Assert.NotEmpty(handlers);

            // Single() throws when a type has more than one public constructor, which fails the
            // test; only interfaces from this same assembly are checked.
            var missing = handlers
                .SelectMany(h => h.GetConstructors().Single().GetParameters().Select(p => (Handler: h, p.ParameterType)))
                .Where(x => x.ParameterType.IsInterface && x.ParameterType.Assembly == assembly && !registered.Contains(x.ParameterType))
                .Select(x => $"{x.Handler.Name}: {x.ParameterType.FullName}")
                .ToList();

            // Each entry names the consuming type and the unregistered interface.
            Assert.Empty(missing);
        }
    }
}
