using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// Runs the patient detail procedures of a wall for one patient; the result holds the rows of
    /// each procedure under the name it was asked by.
    /// </summary>
    public class GetPatientDetailQuery : IRequest<ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode>>
    {
        public long UserId { get; }
        public int OrganizationId { get; }
        public string[] SpNames { get; }
        public int PatientId { get; }

        public GetPatientDetailQuery(long userId, int organizationId, string[] spNames, int patientId)
        {
            UserId = userId;
            OrganizationId = organizationId;
            SpNames = spNames;
            PatientId = patientId;
        }
    }
}
