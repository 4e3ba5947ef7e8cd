/*
 * Turns free patient text into a single PatientRequestAnalyzer value with an external text
 * analyzer that is set up once from the NLU settings. The constructor points the analyzer at the
 * configured endpoint and subscription key before any call can be made. RequestAnalysis then asks
 * for requests that pass the configured confidence threshold and maps the first one to the enum,
 * falling back to NotFound.
 */
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Inpatient.Enums;
using SeldeZo.Domain.Shared.Infrastructure;
using Ixmeno.NLU.PatientRequestsAnalyzer;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.NLU
{
    public class RequestAnalyzer : IRequestAnalyzer
    {
        private readonly NLUSettings nluSettings;
        private readonly ILogger<RequestAnalyzer> logger;
        private readonly IPatientRequestsTextAnalyzer patientRequestsTextAnalyzer;

        public RequestAnalyzer(IRootApiSettings rootApiSettings, IPatientRequestsTextAnalyzer patientRequestsTextAnalyzer, ILogger<RequestAnalyzer> logger)
        {
            this.nluSettings = rootApiSettings.NLUSettings ?? throw new ArgumentNullException($"rootApiSettings cannot be null");
            this.logger = logger;
            this.patientRequestsTextAnalyzer = patientRequestsTextAnalyzer;

            patientRequestsTextAnalyzer.SetPredictionResourceSettings(nluSettings.Endpoint, nluSettings.SubscriptionKey, false, null);
        }

        public async Task<PatientRequestAnalyzer> RequestAnalysis(string textRequest)
        {
            var result = await patientRequestsTextAnalyzer.GetPatientRequests(textRequest, (double?)nluSettings.ConfidenceThreshold);

            if (result.Success && result.PatientRequests.Any())
                return (PatientRequestAnalyzer)(short)result.PatientRequests.First();

            // A successful call with no requests is not logged. Both that case and a failure
            // return NotFound.
            if (!result.Success)
                logger.LogWarning("RequestAnalysis failed with {code} and {message}", result.ResultEnum, result.ResultMessage);

            return PatientRequestAnalyzer.NotFound;
        }

    }
}
