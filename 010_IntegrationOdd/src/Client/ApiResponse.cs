using System.Collections.Generic;

namespace Integration.Odd.Client;

/// <summary>
/// API Response: the status code, the headers and the deserialized data of a call.
/// </summary>
public class ApiResponse<T>
{
    public int StatusCode { get; private set; }

    public IDictionary<string, string> Headers { get; private set; }

    public T Data { get; private set; }

    public ApiResponse(int statusCode, IDictionary<string, string> headers, T data)
    {
        StatusCode = statusCode;
        Headers = headers;
        Data = data;
    }
}
