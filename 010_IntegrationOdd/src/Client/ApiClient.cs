using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace Integration.Odd.Client;

/// <summary>
/// Builds the requests of the APIs on a <see cref="Configuration"/> and runs them.
/// </summary>
public class ApiClient
{
    private readonly Configuration configuration;

    public ApiClient(Configuration configuration)
    {
        this.configuration = configuration;
    }

    /// <summary>
    /// Makes a request for a path under the base path: JSON in and out, the Authorization key
    /// header when one is configured, the path and query values given, and the body as JSON.
    /// </summary>
    public RestRequest PrepareRequest(
        string path,
        Method method,
        IDictionary<string, string> pathParams,
        IDictionary<string, string> queryParams,
        object body)
    {
        var request = new RestRequest(path, method);
        request.AddHeader("Accept", "application/json");

        var authorization = configuration.GetApiKeyWithPrefix("Authorization");
        if (!string.IsNullOrEmpty(authorization))
        {
            request.AddHeader("Authorization", authorization);
        }

        if (pathParams != null)
        {
            foreach (var param in pathParams)
            {
                request.AddUrlSegment(param.Key, param.Value);
            }
        }

        if (queryParams != null)
        {
            foreach (var param in queryParams)
            {
                request.AddQueryParameter(param.Key, param.Value);
            }
        }

        if (body != null)
        {
            request.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);
        }

        return request;
    }

    public RestResponse CallApi(RestRequest request)
    {
        using var client = new RestClient(new RestClientOptions(configuration.BasePath));
        return client.Execute(request);
    }

    public async Task<RestResponse> CallApiAsync(RestRequest request)
    {
        using var client = new RestClient(new RestClientOptions(configuration.BasePath));
        return await client.ExecuteAsync(request);
    }

    /// <summary>
    /// Throws what the exception factory makes of the response, else reads its JSON content.
    /// </summary>
    public static ApiResponse<T> ToApiResponse<T>(string methodName, RestResponse response, ExceptionFactory exceptionFactory)
    {
        var exception = exceptionFactory?.Invoke(methodName, response);
        if (exception != null)
        {
            throw exception;
        }

        var headers = new Dictionary<string, string>();
        foreach (var header in response.Headers ?? Enumerable.Empty<HeaderParameter>())
        {
            headers[header.Name] = header.Value?.ToString();
        }

        var data = string.IsNullOrEmpty(response.Content) ? default : JsonConvert.DeserializeObject<T>(response.Content);
        return new ApiResponse<T>((int)response.StatusCode, headers, data);
    }

    /// <summary>
    /// Converts a value to the text of a path or query parameter.
    /// </summary>
    public static string ParameterToString(object value)
    {
        return value switch
        {
            null => null,
            System.IFormattable formattable => formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
            _ => value.ToString()
        };
    }
}
