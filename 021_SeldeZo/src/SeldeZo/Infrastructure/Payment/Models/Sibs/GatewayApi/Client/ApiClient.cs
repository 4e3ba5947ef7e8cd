using System;
using System.Threading.Tasks;
using RestSharp;

namespace SeldeZo.Infrastructure.Payment.Models.Sibs.GatewayApi.Client
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend.
    /// </summary>
    public class ApiClient
    {
        private readonly RestClient baseClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient"/> class
        /// </summary>
        /// <param name="baseApiServerUri">The base server uri</param>
        public ApiClient(Uri baseApiServerUri)
        {
            // One RestClient is created for each ApiClient and reused for every request it makes,
            // each with a path relative to this base URI.
            this.baseClient =  new RestClient(baseApiServerUri);
        }

        protected async Task<T> BaseGetAsync<T>(RestRequest request) where T: new()
        {
            try
            {
                var response = await baseClient.ExecuteGetAsync<T>(request);
                // An unsuccessful response, or one whose body does not deserialize, yields
                // default(T), which is null for reference types. The caller cannot tell which of
                // the two happened.
                return response.IsSuccessful && (response.Data != null) ? response.Data : default(T);
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
        }

        protected async Task<T> BasePostAsync<T>(RestRequest request)where T: new()
        {
            try
            {
                var response = await this.baseClient.ExecutePostAsync<T>(request);
                // The same null-on-failure rule as for GET applies here: no status code or error
                // message reaches the caller.
                return response.IsSuccessful && (response.Data != null) ? response.Data : default(T);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
