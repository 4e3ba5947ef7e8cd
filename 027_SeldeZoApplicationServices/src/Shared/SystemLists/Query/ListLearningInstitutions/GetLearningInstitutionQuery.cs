/*
 * Declares the parameterless MediatR request for learning institutions and the reply row: a Guid
 * id and a name.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions
{
    using API.Services.Responses;
    using MediatR;
    using System;
    using System.Collections.Generic;

    public class ListLearningInstitutionsQuery : IRequest<ServiceResponse<List<LearningInstitution>>>
    {
    }

    public class LearningInstitution
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
