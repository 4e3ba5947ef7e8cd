/*
 * Declares the parameterless MediatR request for education levels and the row shape its reply
 * lists: a Guid id, a name and a code.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels
{
    using API.Services.Responses;
    using MediatR;
    using System;
    using System.Collections.Generic;

    public class ListEducationLevelsQuery : IRequest<ServiceResponse<List<EducationLevel>>>
    {
    }

    public class EducationLevel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
