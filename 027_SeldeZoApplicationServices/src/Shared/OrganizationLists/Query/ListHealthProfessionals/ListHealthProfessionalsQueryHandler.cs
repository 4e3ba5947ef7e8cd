/*
 * Lists the health professionals of an organization. After confirming the requesting user may
 * access the organization, the handler loads the organization's persons. It then fetches each
 * person's user account one at a time and maps both into HealthProfessional pairs through
 * AutoMapper. The result keeps the order in which the repository returns persons.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using AutoMapper;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals
{
    public class ListHealthProfessionalsQueryHandler : QueryBase, IRequestHandler<ListHealthProfessionalsQuery, ServiceResponse<List<HealthProfessional>>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IPersonsRepository personsRepository;
        private readonly IUsersRepository usersRepository;
        private readonly IMapper mapper;

        public ListHealthProfessionalsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            IUserPermissionService userPermissionService, IPersonsRepository personsRepository,
            IUsersRepository usersRepository, IMapper mapper) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.personsRepository = personsRepository;
            this.usersRepository = usersRepository;
            this.mapper = mapper;
        }

        public async Task<ServiceResponse<List<HealthProfessional>>> Handle(ListHealthProfessionalsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Denied access ends the request before any person data is read. The error detail
            // carries the organization id as text, so 42 becomes "42".
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return ServiceResponse<List<HealthProfessional>>.Error(new ServiceErrorDetail(ListHealthProfessionalsQueryErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }
            
            var persons = await personsRepository.GetByOrganizationIdAsync(request.OrganizationId);
            var healthProfessionals = new List<HealthProfessional>();

            // There is one user query per person, awaited in sequence, so an organization with 30
            // persons costs 31 repository calls.
            foreach (var person in persons)
            {
                var user = await usersRepository.GetByPersonIdAsync(person.Id);

                // Person and user are mapped into the response DTOs declared alongside this query.
                healthProfessionals.Add(new HealthProfessional
                {
                    Person = mapper.Map<Person>(person),
                    User = mapper.Map<User>(user)
                });
            }
            
            // An organization with no persons still succeeds, with an empty list.
            return ServiceResponse<List<HealthProfessional>>.Success(healthProfessionals);
        }
    }
}
