/*
 * Defines the request for listing one organization's movement types on behalf of a user, and the
 * item shape of the returned list. The response is either that list or errors coded by
 * ListMovementTypesQueryErrorCode.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using Dapper;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes
{
    public class ListMovementTypesQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListOrganizationMovementType>, ListMovementTypesQueryErrorCode>>
    {
        public ListMovementTypesQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }
        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }

    /// <summary>
    /// One movement type as configured for an organization. Id and the short MovementTypeId are
    /// separate numbers, and all three text fields are plain strings.
    /// </summary>
    public class ListOrganizationMovementType
    {
        public int Id { get; set; }
        public short MovementTypeId { get; set; }
        public int OrganizationId { get; set; }
        public string Name { get; set; }
        public string AlternativeName { get; set; }
        public string EndResult { get; set; }
    }
}
