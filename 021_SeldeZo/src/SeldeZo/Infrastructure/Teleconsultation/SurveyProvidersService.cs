using System;
using System.Globalization;
using System.Threading.Tasks;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;

namespace SeldeZo.Infrastructure.Teleconsultation
{
    /// <summary>
    /// Gives the address of the satisfaction survey of a finished teleconsultation or appointment,
    /// as the configured survey provider serves it: the provider's survey endpoint with the
    /// consultation's identifier as a query value. With no provider there is no survey.
    /// </summary>
    public class SurveyProvidersService : ISurveyProvidersService
    {
        private readonly FinalSurveySettings settings;
        private readonly ILogger<SurveyProvidersService> logger;

        public SurveyProvidersService(IRootTeleconsultationSettings rootTeleconsultationSettings, ILogger<SurveyProvidersService> logger)
        {
            settings = rootTeleconsultationSettings.FinalSurveySettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.logger = logger;
        }

        /// <summary>
        /// Null when no survey provider is configured.
        /// </summary>
        public Task<string> GetSurveyAsync(int teleconsultationId)
        {
            if (settings.SurveyProvider == SurveyProvider.NO_PROVIDER)
            {
                logger.LogDebug("No survey provider configured for teleconsultation {TeleconsultationId}", teleconsultationId);
                return Task.FromResult<string>(null);
            }

            return Task.FromResult(SurveyUrl("teleconsultationId", teleconsultationId));
        }

        /// <summary>
        /// An error when no survey provider is configured.
        /// </summary>
        public Task<ServiceResponse<string>> GetSurveyAsync(long appointmentId)
        {
            if (settings.SurveyProvider == SurveyProvider.NO_PROVIDER)
            {
                logger.LogDebug("No survey provider configured for appointment {AppointmentId}", appointmentId);
                return Task.FromResult(ServiceResponse<string>.Error("No survey provider configured", new ServiceErrorDetail("no_survey_provider")));
            }

            return Task.FromResult(ServiceResponse<string>.Success(SurveyUrl("appointmentId", appointmentId)));
        }

        private string SurveyUrl(string name, long id)
        {
            var endpoint = settings.Endpoint;
            var separator = endpoint.Contains('?') ? "&" : "?";
            return $"{endpoint}{separator}{name}={id.ToString(CultureInfo.InvariantCulture)}";
        }
    }
}
