// Stand-in for the LUIS runtime client (Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime), which is not
// served here: the client, credentials and prediction call that GarvaTec.NLU.LUIS uses. It sends the v3 slot
// prediction request to the configured endpoint over HTTP and reads the JSON answer.
using Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime.Models;
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime
{
    /// <summary>Adds the subscription key header to every request.</summary>
    public class ApiKeyServiceClientCredentials : ServiceClientCredentials
    {
        private readonly string subscriptionKey;

        public ApiKeyServiceClientCredentials(string subscriptionKey)
        {
            this.subscriptionKey = subscriptionKey;
        }

        public override Task ProcessHttpRequestAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.Add("Ocp-Apim-Subscription-Key", subscriptionKey);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The library's LUISRuntimeClient derives from ServiceClient and can also take delegating
    /// handlers; this stub takes only credentials and sends each request through a plain HttpClient
    /// it creates itself.
    /// </summary>
    public class LUISRuntimeClient : IDisposable
    {
        public LUISRuntimeClient(ServiceClientCredentials credentials)
        {
            Credentials = credentials;
            HttpClient = new HttpClient();
            Prediction = new PredictionOperations(this);
        }

        /// <summary>Base address of the prediction resource, e.g. http://127.0.0.1:5080.</summary>
        public string Endpoint { get; set; }
        public ServiceClientCredentials Credentials { get; }
        public HttpClient HttpClient { get; }
        public PredictionOperations Prediction { get; }

        public void Dispose() => HttpClient.Dispose();
    }

    public class PredictionOperations
    {
        private readonly LUISRuntimeClient client;

        internal PredictionOperations(LUISRuntimeClient client)
        {
            this.client = client;
        }

        /// <summary>POST {Endpoint}/luis/prediction/v3.0/apps/{appId}/slots/{slot}/predict.</summary>
        public async Task<HttpOperationResponse<PredictionResponse>> GetSlotPredictionWithHttpMessagesAsync(Guid appId, string slotName, PredictionRequest predictionRequest,
            bool? verbose = default, bool? showAllIntents = default, bool? log = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
        {
            // The library's method throws a ValidationException when the client's Endpoint, the
            // slot name or the prediction request is null, and it validates the request before
            // sending; this stub makes none of these checks. A null Endpoint here fails with a
            // NullReferenceException instead.
            var query = new List<string>();
            if (verbose != null) query.Add("verbose=" + verbose.Value.ToString().ToLowerInvariant());
            if (showAllIntents != null) query.Add("show-all-intents=" + showAllIntents.Value.ToString().ToLowerInvariant());
            if (log != null) query.Add("log=" + log.Value.ToString().ToLowerInvariant());
            var url = $"{client.Endpoint.TrimEnd('/')}/luis/prediction/v3.0/apps/{appId}/slots/{Uri.EscapeDataString(slotName)}/predict"
                + (query.Count > 0 ? "?" + string.Join("&", query) : "");

            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(JsonConvert.SerializeObject(predictionRequest), Encoding.UTF8, "application/json")
            };
            if (customHeaders != null)
                foreach (var header in customHeaders)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            await client.Credentials.ProcessHttpRequestAsync(request, cancellationToken).ConfigureAwait(false);

            var response = await client.HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            if (!response.IsSuccessStatusCode)
            {
                var error = new ErrorException($"Operation returned an invalid status code '{response.StatusCode}'")
                {
                    Request = new HttpRequestMessageWrapper(request, null),
                    Response = new HttpResponseMessageWrapper(response, content)
                };
                try { error.Body = JsonConvert.DeserializeObject<Error>(content); } catch (JsonException) { }
                throw error;
            }

            return new HttpOperationResponse<PredictionResponse>
            {
                Request = request,
                Response = response,
                Body = JsonConvert.DeserializeObject<PredictionResponse>(content)
            };
        }
    }

    /// <summary>Thrown for an unsuccessful status code; Body holds the service's error, when it sent one.</summary>
    public class ErrorException : RestException
    {
        public ErrorException(string message) : base(message) { }

        public HttpRequestMessageWrapper Request { get; set; }
        public HttpResponseMessageWrapper Response { get; set; }
        public Error Body { get; set; }
    }
}

namespace Microsoft.Azure.CognitiveServices.Language.LUIS.Runtime.Models
{
    public class PredictionRequest
    {
        public PredictionRequest(string query = default)
        {
            Query = query;
        }

        [JsonProperty("query")]
        public string Query { get; set; }
    }

    public class PredictionResponse
    {
        [JsonProperty("query")]
        public string Query { get; set; }

        [JsonProperty("prediction")]
        public Prediction Prediction { get; set; }
    }

    /// <summary>
    /// Unlike the library's Prediction, this one has no normalized query, altered query or
    /// sentiment. Those JSON fields are dropped when the answer is read.
    /// </summary>
    public class Prediction
    {
        [JsonProperty("topIntent")]
        public string TopIntent { get; set; }

        [JsonProperty("intents")]
        public IDictionary<string, Intent> Intents { get; set; }

        [JsonProperty("entities")]
        public IDictionary<string, object> Entities { get; set; }
    }

    public class Intent
    {
        [JsonProperty("score")]
        public double? Score { get; set; }
    }

    public class Error
    {
        [JsonProperty("error")]
        public ErrorBody ErrorProperty { get; set; }
    }

    public class ErrorBody
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
