using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListInpatientAreas
{
    /// <summary>
    /// An inpatient area the professional works in.
    /// </summary>
    public class ListInpatientAreas
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Lists the active inpatient areas the user's person is linked to.
    /// </summary>
    public class ListInpatientAreasQuery : IRequest<ServiceResponse<List<ListInpatientAreas>>>
    {
        public ListInpatientAreasQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; }
    }
}
