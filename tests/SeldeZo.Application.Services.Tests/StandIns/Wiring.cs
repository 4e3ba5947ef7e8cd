using System;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Tests.StandIns
{
    /// <summary>
    /// Joins handlers the way the API does (MediatR over the application assembly), with the
    /// services under test and fakes for what they reach. The connection string is the SQL Server
    /// stand-in's when SQLSERVER_STANDIN is set, else one that no test opens.
    /// </summary>
    public class Wiring
    {
        private readonly IServiceCollection services = new ServiceCollection();

        public Wiring(string database = "app2")
        {
            var standIn = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            var connectionString = string.IsNullOrEmpty(standIn)
                ? "Server=127.0.0.1,1;Encrypt=False"
                : standIn + ";Initial Catalog=" + database;

            services.AddLogging();
            services.Configure<ConnectionStrings>(x => x.GarvaTecConnectionString = connectionString);
            services.AddMediatR(typeof(QueryBase).Assembly);
            services.AddSingleton(new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile(new MappingProfile())).CreateMapper());
        }

        public string ConnectionString => services.BuildServiceProvider()
            .GetRequiredService<Microsoft.Extensions.Options.IOptions<ConnectionStrings>>().Value.GarvaTecConnectionString;

        public Wiring Use<TService, TImplementation>() where TService : class where TImplementation : class, TService
        {
            services.AddScoped<TService, TImplementation>();
            return this;
        }

        public Wiring Use<TService>(Fake<TService> fake) where TService : class
        {
            services.AddSingleton(fake.Object);
            return this;
        }

        public IMediator Mediator() => services.BuildServiceProvider().CreateScope().ServiceProvider.GetRequiredService<IMediator>();
    }
}
