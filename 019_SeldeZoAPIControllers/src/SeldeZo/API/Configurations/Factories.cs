/*
 * Uses Scrutor to scan the assembly that contains IPatientHealthPlanFactory. Every class whose
 * name ends in "Factory" is registered as scoped against its matching interface, so a class
 * XFactory binds to IXFactory.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Scrutor;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.API.Configurations
{
    public static class Factories
    {
        public static void AddFactories(this IServiceCollection services)
        {
            services.Scan(scan =>
            {
                scan.FromAssembliesOf(typeof(IPatientHealthPlanFactory))
                .AddClasses(classes => classes.Where(type => type.Name.EndsWith("Factory")))
                .AsMatchingInterface()
                .WithScopedLifetime();
            });
        }
    }
}
