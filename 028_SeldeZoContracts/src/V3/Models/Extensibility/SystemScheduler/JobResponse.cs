using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Represents the response for a Job.
    /// </summary>
    public class JobResponse : SuccessResponse<Job>
    {

        /// <summary>
        /// Initialize JobResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public JobResponse(Job model, string message) : base(model, message)
        {

        }
    }
}
