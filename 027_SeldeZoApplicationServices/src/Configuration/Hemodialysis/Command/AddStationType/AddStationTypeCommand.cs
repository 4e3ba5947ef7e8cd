/*
 * A MediatR request for a new station type with the given name in one organization; its handler
 * answers with the new Id or an AddStationTypeCommandErrorCode.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using SeldeZo.Domain.Configuration.Hemodialysis.Repositories;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationType
{
    public class AddStationTypeCommand : IRequest<ServiceResponseWithSuccessOrError<int, AddStationTypeCommandErrorCode>>
    {
        public AddStationTypeCommand(int organizationId, string name, long userId)
        {
            OrganizationId = organizationId;
            Name = name;
            UserId = userId;
        }

        public int OrganizationId { get; }
        public string Name { get; }

        /// <summary>
        /// Only UserId has a setter; the handler tests it for access to OrganizationId before
        /// looking at the name.
        /// </summary>
        public long UserId { get; set; }
    }
}
