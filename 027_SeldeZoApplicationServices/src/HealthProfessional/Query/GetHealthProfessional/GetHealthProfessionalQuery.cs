/*
 * Answers a MediatR request for one health professional. It first resolves the person's
 * organization with a Dapper scalar query, then checks that the requesting user may access that
 * organization, and only then loads the person and the linked user through repositories. Both
 * domain objects are mapped with AutoMapper onto the DTOs declared alongside, whose Mapping
 * methods register the maps. A missing person and a denied access produce the same error, so the
 * two cases look alike to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using AutoMapper;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional
{
    public class GetHealthProfessionalQuery : IRequest<ServiceResponse<HealthProfessional>>
    {
        /// <summary>
        /// insertUser is the id of the user making the request; the handler passes it only to the
        /// organization access check.
        /// </summary>
        public GetHealthProfessionalQuery(int personId, long insertUser)
        {
            PersonId = personId;
            InsertUser = insertUser;
        }
        public int PersonId { get; set; }
        public long InsertUser { get; set; }
    }

    /// <summary>
    /// Response body pairing the mapped person with the mapped user account of that same person.
    /// </summary>
    public class HealthProfessional
    {
        public Person Person { get; set; }
        public User User { get; set; }
    }

    /// <summary>
    /// Read model of the domain Person, filled by AutoMapper through the map created in Mapping.
    /// </summary>
    public class Person : IMapFrom<Domain.HealthProfessionals.Models.Person>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string ShortName { get; set; }
        public int OrganizationId { get; set; }
        public byte[] Photo { get; set; }
        public int InstallationId { get; set; }
        public Guid PersonTypeId { get; set; }
        public List<int> OrganicUnitIds { get; set; }
        public Gender Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Email { get; set; }
        public string TaxPayerNationalId { get; set; }
        public PersonSpecialty MainSpecialty { get; set; }
        public PersonSpecialty SecondarySpecialty { get; set; }
        public string Address { get; set; }
        public string TelephoneNumber { get; set; }
        public string TelephoneExtensionNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string NationalIDCard { get; set; }
        public string EmployeeNumber { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Registers a map that relies on matching member names only, with no custom member rules.
        /// </summary>
        public void Mapping(Profile profile)
        {
            profile.CreateMap<Domain.HealthProfessionals.Models.Person, Person>();
        }
    }

    public class User : IMapFrom<Domain.HealthProfessionals.Models.User>
    {
        public int PersonId { get; set; }
        public int OrganizationId { get; set; }
        public string Username { get; set; }
        public long Id { get; set; }
        public UserAccountRelation UserAccountRelation { get; set; }
        public List<int> UserProfileIds { get; set; }
        public List<UserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }

        /// <summary>
        /// As for Person, except that the domain member ActiveDirectoryConfiguration feeds
        /// UserActiveDirectoryConfiguration, because the names differ and name matching alone would
        /// not connect them.
        /// </summary>
        public void Mapping(Profile profile)
        {
            profile.CreateMap<Domain.HealthProfessionals.Models.User, User>()
                .ForMember(x => x.UserActiveDirectoryConfiguration, opt => opt.MapFrom(x => x.ActiveDirectoryConfiguration));
        }
    }

    public class UserAccountRelation : IMapFrom<Domain.HealthProfessionals.Models.UserAccountRelation>
    {
        public bool IsMainAccount { get; set; }
        public long? MainAccountId { get; set; }
        public List<long> SecondaryAccountsIds { get; set; }
    }

    public class UserActiveDirectoryConfiguration : IMapFrom<Domain.HealthProfessionals.Models.UserActiveDirectoryConfiguration>
    {
        public int Id { get; set; }
        public string SID { get; set; }
        public string LDAP { get; set; }
        public string Username { get; set; }
        public int ActiveDirectoryId { get; set; }
    }

    public class PersonSpecialty : IMapFrom<Domain.HealthProfessionals.Models.PersonSpecialty>
    {
        public int SpecialtyId { get; set; }
        public int? GraduationYear { get; set; }
        public Guid? LearningInstitutionId { get; set; }
        public string HealthProfessionalNationalId { get; set; }
        public Guid? ProfessionalOrderId { get; set; }
    }

    /// <summary>
    /// QueryBase supplies connectionStrings, which Handle reads to build the SQL connection.
    /// </summary>
    public class GetHealthProfessionalQueryHandler : QueryBase, IRequestHandler<GetHealthProfessionalQuery, ServiceResponse<HealthProfessional>>
    {
        private readonly IPersonsRepository personsRepository;
        private readonly IUsersRepository usersRepository;
        private readonly IMapper mapper;
        private readonly IUserPermissionService userPermissionService;

        public GetHealthProfessionalQueryHandler(IOptions<ConnectionStrings> connectionStrings,
                                                    IPersonsRepository personsRepository,
                                                    IUsersRepository usersRepository,
                                                    IMapper mapper,
                                                    IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.personsRepository = personsRepository;
            this.usersRepository = usersRepository;
            this.mapper = mapper;
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<HealthProfessional>> Handle(GetHealthProfessionalQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection on every return path, including the early error
            // returns; Dapper opens a closed connection for the query itself.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Joins the person view to the organization view to read the organization key for the
            // given person key; no row means no such person.
            const string sqlQuery = @"SELECT oo.M1SysClKey FROM dbo.ViewORG_PESSOAS p inner join dbo.viewORG_ORGANIZACOES oo on oo.Pk = p.Pk_organizacao WHERE p.M1SysClKey = @personId";

            // Read as int? so that an empty result comes back as null instead of 0, which the next
            // check relies on.
            var organizationId = await connection.ExecuteScalarAsync<int?>(sqlQuery, new 
                                                            { 
                                                                personId = request.PersonId
                                                            }).ConfigureAwait(false);

            // Missing person: return not_found with the person id as the detail value.
            if (!organizationId.HasValue)
            {
                return ServiceResponse<HealthProfessional>.Error("Health professional doesn't exist or is inaccessible", new ServiceErrorDetail(GetHealthProfessionalQueryErrorCode.not_found, request.PersonId.ToString()));
            }

            // Access is judged on the person's organization, not on the person, using the
            // requesting user from the query.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, organizationId.Value).ConfigureAwait(false))
            {
                // Same message and code as the missing-person case, so a caller without access
                // cannot tell whether the person exists.
                return ServiceResponse<HealthProfessional>.Error("Health professional doesn't exist or is inaccessible", new ServiceErrorDetail(GetHealthProfessionalQueryErrorCode.not_found, request.PersonId.ToString()));
            }

            // These loads run through the repositories after both checks pass; the connection
            // opened above is not used for them.
            var person = await personsRepository.GetByIdAsync(request.PersonId);
            var user = await usersRepository.GetByPersonIdAsync(request.PersonId);

            // Each domain object is converted with the maps registered in the Mapping methods
            // above.
            var result = new HealthProfessional
            {
                Person = mapper.Map<Person>(person),
                User = mapper.Map<User>(user),
            };

            return ServiceResponse<HealthProfessional>.Success(result);
        }
    }
}
