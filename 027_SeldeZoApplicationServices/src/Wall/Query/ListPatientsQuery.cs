using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// Runs a wall's patient list procedure for the given sections of an organization; the rows
    /// are returned as the procedure shapes them.
    /// </summary>
    public class ListPatientsQuery : IRequest<ServiceResponseWithSuccessOrError<List<object>, ListPatientsQueryErrorCode>>
    {
        public long UserId { get; }
        public int OrganizationId { get; }
        public string SpName { get; }
        public Guid[] PkSections { get; }

        public ListPatientsQuery(long userId, int organizationId, string spName, Guid[] pkSections)
        {
            UserId = userId;
            OrganizationId = organizationId;
            SpName = spName;
            PkSections = pkSections;
        }
    }
}
