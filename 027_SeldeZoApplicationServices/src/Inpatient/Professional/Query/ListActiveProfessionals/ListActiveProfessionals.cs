using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListActiveProfessionals
{
    /// <summary>
    /// A professional (person) working in an inpatient area.
    /// </summary>
    public class ListActiveProfessionals
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Lists the professionals linked to an inpatient area.
    /// </summary>
    public class ListActiveProfessionalsQuery : IRequest<ServiceResponse<List<ListActiveProfessionals>>>
    {
        public ListActiveProfessionalsQuery(int inpatientAreaId)
        {
            InpatientAreaId = inpatientAreaId;
        }

        public int InpatientAreaId { get; }
    }
}
