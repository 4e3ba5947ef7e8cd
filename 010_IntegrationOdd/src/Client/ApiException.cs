using System;
using Newtonsoft.Json;
using RestSharp;

namespace Integration.Odd.Client;

/// <summary>
/// Factory delegate for creating an ApiException
/// </summary>
public delegate Exception ExceptionFactory(string methodName, RestResponse response);

/// <summary>
/// API Exception
/// </summary>
public class ApiException : Exception
{
    /// <summary>
    /// Gets or sets the error code (HTTP status code)
    /// </summary>
    public int ErrorCode { get; set; }

    /// <summary>
    /// Gets or sets the error content (body json object)
    /// </summary>
    public object ErrorContent { get; private set; }

    public ApiException(int errorCode, string message, object errorContent = null)
        : base(message)
    {
        ErrorCode = errorCode;
        ErrorContent = errorContent;
    }
}
