using System.Collections.Generic;

namespace Integration.Odd.Client;

/// <summary>
/// Represents a set of configuration settings: the base path of the API and the API keys sent
/// with every request.
/// </summary>
public class Configuration
{
    private readonly Dictionary<string, string> apiKey = new Dictionary<string, string>();
    private readonly Dictionary<string, string> apiKeyPrefix = new Dictionary<string, string>();

    /// <summary>
    /// Gets or sets the base path of the API, e.g. http://127.0.0.1:8000/api.
    /// </summary>
    public string BasePath { get; set; }

    /// <summary>
    /// Adds or replaces the API key of a header.
    /// </summary>
    public void AddApiKey(string key, string value)
    {
        apiKey[key] = value;
    }

    /// <summary>
    /// Adds or replaces the prefix of the API key of a header.
    /// </summary>
    public void AddApiKeyPrefix(string key, string value)
    {
        apiKeyPrefix[key] = value;
    }

    /// <summary>
    /// Gets the value of a key header: the prefix, then the key after a space.
    /// Null when neither is set.
    /// </summary>
    public string GetApiKeyWithPrefix(string apiKeyIdentifier)
    {
        apiKey.TryGetValue(apiKeyIdentifier, out var apiKeyValue);
        if (apiKeyPrefix.TryGetValue(apiKeyIdentifier, out var prefix))
        {
            return string.IsNullOrEmpty(apiKeyValue) ? prefix : prefix + " " + apiKeyValue;
        }

        return apiKeyValue;
    }

    /// <summary>
    /// The exception factory used when an API does not set its own: a response with a status of 400
    /// or above, or no response at all, becomes an <see cref="ApiException"/> whose message carries
    /// the response content.
    /// </summary>
    public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
    {
        var status = (int)response.StatusCode;
        if (status >= 400)
        {
            return new ApiException(status, string.Format("Error calling {0}: {1}", methodName, response.Content), response.Content);
        }

        if (status == 0)
        {
            return new ApiException(status, string.Format("Error calling {0}: {1}", methodName, response.ErrorMessage), response.ErrorMessage);
        }

        return null;
    };
}
