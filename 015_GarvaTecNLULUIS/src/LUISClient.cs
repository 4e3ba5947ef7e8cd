/*
 * Wraps the LUIS runtime client to send text for slot prediction and turns the responses into an
 * AnalyzeTextResult. Input is split into chunks and each chunk is predicted in turn. For each
 * chunk, intents scoring at or above a confidence threshold are appended highest score first,
 * together with that response's entities. A failed HTTP response, or a service error code that
 * maps to a specific result, ends the whole call early with a result code taken from the HTTP
 * status; other service errors are rethrown.
 */
using Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime;
using Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace GarvaTec.NLU.LUIS
{
    public class LUISClient: IDisposable
    {
        private readonly Guid _appId = Guid.Empty;
        /// <summary>
        /// Slot name passed to every prediction call; the constructor switches it to staging on
        /// request.
        /// </summary>
        private readonly string _slot = "production";
        /// <summary>
        /// Chunk size limit handed to TextUtils.SplitText before any request is sent.
        /// </summary>
        private readonly int _maxTextLength = 500;
        /// <summary>
        /// This intent name is removed from the front of the merged list when other intents follow
        /// it.
        /// </summary>
        private readonly string _noneIntentName = "None";
        private readonly LUISRuntimeClient? _client;
        private readonly ILogger? _logger = null;

        public LUISClient(Guid appId, string endpoint, string subscriptionKey, bool isStaging = false, ILogger? logger = null)
        {
            _logger = logger;

            _appId = appId;
            if (isStaging)
                _slot = "staging";

            // Arguments are checked before the runtime client is created; a missing value is
            // logged and then thrown as ArgumentException.
            if (appId == Guid.Empty || string.IsNullOrWhiteSpace(subscriptionKey) || string.IsNullOrWhiteSpace(endpoint))
            {
                _logger?.LogError("LUISClient: appId, subscriptionKey and endpoint must be defined");
                throw new ArgumentException("appId, subscriptionKey and endpoint must be defined");
            }

            _client = new LUISRuntimeClient(new ApiKeyServiceClientCredentials(subscriptionKey))
            { 
                Endpoint = endpoint
            };
        }

        public async Task<AnalyzeTextResult> AnalyzeText(string inputText, double? confidenceThreshold = 0.75)
        {
            // A null or out-of-range threshold falls back to 0.75, so 1.5 or -0.2 are ignored,
            // while 0 accepts every scored intent.
            double _confidenceThreshold = 0.75;
            if (confidenceThreshold != null && confidenceThreshold <= 1 && confidenceThreshold >= 0)
                _confidenceThreshold = (double)confidenceThreshold;

            if (!string.IsNullOrWhiteSpace(inputText))
            {
                AnalyzeTextResult results = new AnalyzeTextResult(ResultEnum.Success, "");

                try
                {
                    // Long input becomes several requests, and the results from all chunks are
                    // merged into one AnalyzeTextResult.
                    List<String> textsToAnalyze = TextUtils.SplitText(inputText, _maxTextLength);

                    foreach (String text in textsToAnalyze)
                    {
                        PredictionRequest request = new PredictionRequest(query: text);

                        // showAllIntents returns every intent with its score, so the threshold
                        // filter below can choose among them.
                        var requestResult = await _client.Prediction.GetSlotPredictionWithHttpMessagesAsync(_appId, _slot, request, showAllIntents: true, log: true);

                        if (requestResult != null)
                        {
                            if (requestResult.Response.IsSuccessStatusCode && requestResult.Body.Prediction != null)
                            {
                                // log
                                if (_logger != null)
                                {
                                    var predictionResultJson = JsonConvert.SerializeObject(requestResult.Body.Prediction);
                                    _logger?.LogInformation($"query: {requestResult.Body.Query} predictionResult: {predictionResultJson}");
                                }

                                // Intents with a null prediction or a score below the threshold
                                // are discarded, and the rest are sorted by descending score. For
                                // example, scores 0.9, 0.4 and 0.8 with a threshold of 0.75 keep
                                // the 0.9 and 0.8 intents, in that order.
                                var validIntents = requestResult.Body.Prediction.Intents.Where(p => p.Value != null && p.Value.Score >= _confidenceThreshold)
                                                                        .OrderByDescending(x => x.Value.Score)
                                                                        .Select(i => i.Key);

                                // Entities are merged only for chunks that produced at least one
                                // valid intent.
                                if (validIntents.Any())
                                {
                                    results.AddIntents(validIntents);
                                    results.AddEntities(requestResult.Body.Prediction.Entities);
                                }
                            }
                            else
                            {
                                // This branch stops the remaining chunks and discards the intents
                                // gathered so far. A successful response with no prediction maps
                                // to Success but carries no intents.
                                ResultEnum statusResult = GetResultEnumByHttpStatusCode(requestResult.Response.StatusCode.ToString());

                                return new AnalyzeTextResult(statusResult, requestResult.Response.ReasonPhrase);
                            }
                        }
                    }

                    // None is removed only when it is first and something follows it; a lone None
                    // is kept. Because chunks are appended in order, "first" means the top intent
                    // of the first chunk that passed the threshold.
                    if (results.Intents != null && results.Intents.Count() > 1 && results.Intents.First() == _noneIntentName)
                        results.Intents.RemoveAt(0);
                }
                catch (ErrorException ex) 
                {
                    _logger?.LogError(ex, "AnalyzeText Exception");

                    // Error codes that parse to a specific ResultEnum, such as Unauthorized, are
                    // returned as results; any other error is rethrown to the caller.
                    if (ex.Body != null && ex.Body.ErrorProperty != null && !string.IsNullOrWhiteSpace(ex.Body.ErrorProperty.Code))
                    {
                        var statusTypeResult = GetResultEnumByHttpStatusCode(ex.Body.ErrorProperty.Code);
                        if (statusTypeResult != ResultEnum.Error)
                            return new AnalyzeTextResult(statusTypeResult, ex.Response?.ReasonPhrase);
                    }

                    throw;
                }

                return results;
            }
            else
            {
                // Blank or whitespace input returns Error without contacting the service.
                return new AnalyzeTextResult(ResultEnum.Error, "inputText cannot be empty");
            }
        }

        #region -- private --

        /// <summary>
        /// Get a ResultEnum status by HttpStatusCode
        /// </summary>
        private ResultEnum GetResultEnumByHttpStatusCode(string httpStatusCode)
        {
            // Enum.TryParse accepts status names such as "Unauthorized" as well as numeric strings
            // such as "401"; 429 is then checked by its numeric value.
            if (Enum.TryParse(httpStatusCode, out HttpStatusCode httpStatusCodeType))
            {
                if (httpStatusCodeType == HttpStatusCode.OK)
                    return ResultEnum.Success;
                else if (httpStatusCodeType == HttpStatusCode.Unauthorized)
                    return ResultEnum.InvalidSubscriptionKey;
                else if (httpStatusCodeType == HttpStatusCode.Forbidden)
                    return ResultEnum.ExceededMonthlyQuota;
                else if ((int)httpStatusCodeType == 429)
                    return ResultEnum.ExceededRequestRatePerSecond;
            }

            // Codes that cannot be parsed, and any status not listed above such as 500, map to
            // Error.
            return ResultEnum.Error;
        }

        #endregion

        #region -- dispose --

        private bool disposed = false;
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Any Dispose call after the first does nothing.
            if (disposed) return;

            if (disposing)
            {
                // The runtime client is released only when disposing is true, that is, when
                // Dispose() is called directly.
                _client?.Dispose();
            }

            disposed = true;
        }
        #endregion
    }
}
