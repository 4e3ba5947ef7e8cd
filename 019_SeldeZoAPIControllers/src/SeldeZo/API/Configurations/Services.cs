/*
 * Registers application services by convention: classes in the assemblies of IDefinitionsService
 * and DefinitionsService whose names end in "Service" are added as scoped under the matching
 * I-prefixed interface, so DefinitionsService resolves as IDefinitionsService.
 */
using SeldeZo.Application.Services.Shared.Definitions.Common;
using Microsoft.Extensions.DependencyInjection;
using Scrutor;
using System;
using System.Linq;

namespace SeldeZo.API.Configurations
{
    public static class Services
    {
        public static void AddServices(this IServiceCollection services)
        {
            services.Scan(scan => scan
                .FromAssembliesOf(
                    typeof(IDefinitionsService),
                    typeof(DefinitionsService))
                .AddClasses(classes => classes.Where(type => type.Name.EndsWith("Service")))
                .AsMatchingInterface()
                .WithScopedLifetime());
        }
    }
}
