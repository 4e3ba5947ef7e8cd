namespace DalneLio.Dashboard.Models
{
    /// <summary>
    /// Base model for main interface of an API responses.
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// Succesful state of an API call.
        /// </summary>
        public bool IsSucccess { get; set; }

        /// <summary>
        /// Error description of an API call. Used when succesful state is false.
        /// </summary>
        public string ErrorDescription { get; set; }
    }

    /// <summary>
    /// Generic class of the main interface of an API responses.
    /// </summary>
    public class ApiResponse<T> : ApiResponse
    {
        /// <summary>
        /// The response main data.
        /// </summary>
        public T Data { get; set; }
    }
}
