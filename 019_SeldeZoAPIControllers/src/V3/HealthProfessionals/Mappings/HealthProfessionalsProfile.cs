/*
 * Registers AutoMapper maps in both directions for health professionals: query results go to Get*
 * contract types, and v3 request contracts go to the application's command types. Several type
 * names exist both in the contract namespace and in imported application namespaces, so one side
 * is either fully qualified or aliased to pick the intended type. When a mapped type has a member
 * whose type is also listed here, AutoMapper reuses that map for the member.
 */
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Command;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory;
using SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson;
using SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using SeldeZo.Contracts.V3.Models.HealthProfessionals;


using CreateUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateUserAccountRelation;
using CreateActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateActiveDirectoryConfiguration;

namespace SeldeZo.API.Controllers.V3.HealthProfessionals.Mappings
{
    public class HealthProfessionalsProfile : Profile
    {
        public HealthProfessionalsProfile()
        {
            //Query Response to Contract

            CreateMap<HealthProfessional, GetHealthProfessional>();
            CreateMap<Person, GetPerson>();
            CreateMap<PersonSpecialty, GetPersonSpecialty>();
            CreateMap<User, GetUser>();
            CreateMap<UserAccountRelation, GetUserAccountRelation>();
            CreateMap<UserActiveDirectoryConfiguration, GetUserActiveDirectoryConfiguration>();


            #region REQUEST v3

            // Both sides are qualified because CreatePersonSpecialty exists in both imported
            // namespaces, and a bare name would be ambiguous.
            CreateMap<Contracts.V3.Models.HealthProfessionals.CreatePersonSpecialty, Application.Services.HealthProfessional.Command.CreatePerson.CreatePersonSpecialty>();



            // Through the alias, the destination is the CreateUser command's type, and
            // SecondaryAccountsIds is not filled by this map and keeps its default.
            CreateMap<Contracts.V3.Models.HealthProfessionals.CreateUserAccountRelation, CreateUserAccountRelation>()
                .ForMember(x => x.SecondaryAccountsIds,
                    opt => opt.Ignore());


            CreateMap<Contracts.V3.Models.HealthProfessionals.CreateActiveDirectoryConfiguration, CreateActiveDirectoryConfiguration>();
            CreateMap<Contracts.V3.Models.HealthProfessionals.AddActiveDirectoryConfiguration, Application.Services.HealthProfessional.Command.AddUserActiveDirectory.AddActiveDirectoryConfiguration>();


            // The destination is written out in full because the UpdatePerson command namespace is
            // not imported.
            CreateMap<UpdatePersonSpecialty, Application.Services.HealthProfessional.Command.UpdatePerson.UpdatePersonSpecialty>();

            #endregion


            // Both types are named SearchPersonResult, hence the full names, and the map runs from
            // the application result to the contract.
            CreateMap<Application.Services.HealthProfessional.Query.SearchPerson.SearchPersonResult, Contracts.V3.Models.HealthProfessionals.SearchPersonResult>();
        }
    }
}
