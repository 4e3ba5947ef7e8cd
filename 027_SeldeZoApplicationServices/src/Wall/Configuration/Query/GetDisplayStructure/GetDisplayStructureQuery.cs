using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure
{
    /// <summary>
    /// Loads the layout of one wall configuration of an organization, by its code.
    /// </summary>
    public class GetDisplayStructureQuery : IRequest<ServiceResponseWithSuccessOrError<PatientPanel, GetDisplayStructureQueryErrorCode>>
    {
        public long UserId { get; }
        public int OrganizationId { get; }
        public string ConfigurationCode { get; }

        public GetDisplayStructureQuery(long userId, int organizationId, string configurationCode)
        {
            UserId = userId;
            OrganizationId = organizationId;
            ConfigurationCode = configurationCode;
        }
    }
}
