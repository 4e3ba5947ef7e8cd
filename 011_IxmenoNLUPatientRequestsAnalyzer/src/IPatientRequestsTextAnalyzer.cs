/*
 * Contract for turning free text into patient requests: set the prediction endpoint and key first,
 * then call GetPatientRequests for each text.
 */
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    public interface IPatientRequestsTextAnalyzer
    {        
        void SetPredictionResourceSettings(string endpoint, string subscriptionKey, bool isStaging = false, ILogger logger = null);
        Task<PatientRequestResult> GetPatientRequests(string text, double? confidenceThreshold = 0.75);
    }
}
