/*
 * Registers the SQL Server EF Core context and the unit of work that sits over it, both with
 * scoped lifetime.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.UnitOfWork;
using API.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;


namespace SeldeZo.API.Configurations
{
    public static class Database
    {
        public static void AddDatabase(this IServiceCollection services, IConfiguration configuration, IWebHostEnvironment env)
        {
            // Both the context and its options are scoped, so each request scope gets its own
            // context instance. This matches the scoped unit of work registered below.
            var optionsLifetime = ServiceLifetime.Scoped;
            var contextLifeTime = ServiceLifetime.Scoped;


            services.AddDbContext<GarvaTecContext>(options =>
            {
                options.UseSqlServer(
                    configuration.GetConnectionString("GarvaTecConnectionString"));

                // Parameter values appear in EF logs only when the host environment is
                // Development.
                if (env.IsDevelopment())
                    options.EnableSensitiveDataLogging(true);

            }, optionsLifetime, contextLifeTime);

            services.AddScoped<IUnitOfWork, SeldeZo.Database.UnitOfWork.UnitOfWork>();

        }

    }
}
