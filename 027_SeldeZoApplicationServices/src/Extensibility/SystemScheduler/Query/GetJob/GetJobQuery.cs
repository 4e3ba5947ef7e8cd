/*
 * Request for one scheduler job, built either by id or by code. The id constructor leaves JobCode
 * null, and the code constructor leaves JobId null.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Query.GetJob
{
    public class GetJobQuery : IRequest<ServiceResponse<Job>>
    {
        public GetJobQuery(int jobId)
        {
            this.JobId = jobId;
        }

        public GetJobQuery(string jobCode)
        {
            this.JobCode = jobCode;
        }

        public string JobCode { get; }
        public int? JobId { get; }
    }
}
