using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization
{
    /// <summary>
    /// Lists the active inpatient areas of an organization.
    /// </summary>
    public class GetInpatientAreasByOrganizationQuery : IRequest<ServiceResponse<List<InpatientArea>>>
    {
        /// <summary>
        /// The handler checks that this organization exists before any areas are read.
        /// </summary>
        public GetInpatientAreasByOrganizationQuery(int organizationId)
        {
            OrganizationId = organizationId;
        }

        public int OrganizationId { get; }
    }
}
