using SeldeZo.Database.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using Microsoft.Extensions.DependencyInjection;
using Scrutor;
using System;
using System.Linq;

namespace SeldeZo.API.Configurations
{
    public static class Repositories
    {
        public static void AddRepositories(this IServiceCollection services)
        {
            // A class is registered only if its name ends in "Repository" and it implements an
            // interface named I + class name. Otherwise it is skipped without an error.
            services.Scan(scan => scan
                .FromAssembliesOf(
                    typeof(IAppointmentsRepository),
                    typeof(RepositoryBase))
                .AddClasses(classes => classes.Where(type => type.Name.EndsWith("Repository")))
                .AsMatchingInterface()
                .WithScopedLifetime());
        }
    }
}
