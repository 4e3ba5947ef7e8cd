using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits
{
    /// <summary>
    /// Lists the organic units, with their active inpatient areas, of the organizations the user
    /// can access.
    /// </summary>
    public class ListOrganicUnitQuery : IRequest<ServiceResponse<List<OrganicUnit>>>
    {
        public ListOrganicUnitQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; }
    }
}
