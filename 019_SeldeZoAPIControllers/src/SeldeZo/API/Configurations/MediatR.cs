/*
 * Registers the MediatR handlers from the assembly that contains
 * CreateAppointmentTeleconsultationCommandHandler, along with each FluentValidation validator
 * found there, and adds ValidateRequestBehavior as an open generic pipeline step around handled
 * requests.
 */
using FluentValidation;
using SeldeZo.API.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;

namespace SeldeZo.API.Configurations
{
    public static class MediatR
    {
        public static void AddMediatR(this IServiceCollection services)
        {
            // Each validator is added as scoped under its IValidator<T> interface, so it can be
            // resolved per request type.
            AssemblyScanner.FindValidatorsInAssemblyContaining(typeof(CreateAppointmentTeleconsultationCommandHandler))
                     .ForEach(result => services.AddScoped(result.InterfaceType, result.ValidatorType));

            services.AddScoped(typeof(IPipelineBehavior<,>), typeof(ValidateRequestBehavior<,>));

            services.AddMediatR(Assembly.GetAssembly(typeof(CreateAppointmentTeleconsultationCommandHandler)));
        }
    }
}
