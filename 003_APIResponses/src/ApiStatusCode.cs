/*
 * HTTP status codes used by the API: 200 for success, 422 for errors.
 */
namespace API.Responses
{
    public static class ApiStatusCode
    {
        public const int SUCCESS = 200;
        public const int ERROR = 422;
    }
}
