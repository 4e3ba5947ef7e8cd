namespace API.Services.Responses
{
    /// <summary>
    /// A service result whatever its model and error types; the API turns it into an HTTP response (API.Responses.ApiResponseExtensions).
    /// </summary>
    public interface IServiceResponse
    {
    }
}
