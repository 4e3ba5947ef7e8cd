/*
 * Registers AutoMapper by scanning four assemblies for mapping profiles: this API assembly plus
 * the assemblies that contain three marker profile types.
 */
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Database.Mappings;
using SeldeZo.Infrastructure.LegacyServices.Mappings;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;

namespace SeldeZo.API.Configurations;

public static class AutoMapper
{
    public static void AddAutoMapper(this IServiceCollection services)
    {
        // Each typeof only picks an assembly, and all profiles inside that assembly are
        // registered, not just the named type.
        services.AddAutoMapper(Assembly.GetExecutingAssembly(),
            Assembly.GetAssembly(typeof(AppointmentsProfile)),
            Assembly.GetAssembly(typeof(MappingProfile)),
            Assembly.GetAssembly(typeof(ScheduleDefinitionProfile)));
    }
}
