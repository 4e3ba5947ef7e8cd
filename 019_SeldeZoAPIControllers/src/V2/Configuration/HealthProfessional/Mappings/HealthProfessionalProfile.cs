/*
 * Registers AutoMapper maps between application-layer and contract types for health professional
 * configuration, in both directions. Query results from the GetHealthProfessional and SearchPerson
 * application services are mapped outward into contract Get* and SearchPersonResult types.
 * Contract request parts for creating people and users, adding an Active Directory configuration
 * and updating a person's specialty are mapped inward into the matching command types. The aliases
 * are needed because several contract and application types share a simple name, and the
 * Application suffix marks the application-layer side in every case.
 */
using AutoMapper;
using GetPersonSpecialty = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetPersonSpecialty;
using GetUserAccountRelation = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetUserAccountRelation;
using GetUser = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetUser;
using GetPerson = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetPerson;
using GetHealthProfessional = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetHealthProfessional;
using GetUserActiveDirectoryConfiguration = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.GetUserActiveDirectoryConfiguration;
using CreatePersonSpecialty = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.CreatePersonSpecialty;
using CreateUserAccountRelation = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.CreateUserAccountRelation;
using CreateActiveDirectoryConfiguration = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.CreateActiveDirectoryConfiguration;
using AddActiveDirectoryConfiguration = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.AddActiveDirectoryConfiguration;
using UpdatePersonSpecialty = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.UpdatePersonSpecialty;
using HealthProfessionalApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.HealthProfessional;
using PersonApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.Person;
using UserApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.User;
using UserAccountRelationApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.UserAccountRelation;
using PersonSpecialtyApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.PersonSpecialty;
using UserActiveDirectoryConfigurationApplication = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.UserActiveDirectoryConfiguration;
using CreatePersonSpecialtyApplication = SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson.CreatePersonSpecialty;
using CreateUserAccountRelationApplication = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateUserAccountRelation;
using CreateActiveDirectoryConfigurationApplication = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateActiveDirectoryConfiguration;
using AddActiveDirectoryConfigurationApplication = SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory.AddActiveDirectoryConfiguration;
using UpdatePersonSpecialtyApplication = SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson.UpdatePersonSpecialty;
using SearchPersonResult = SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.SearchPersonResult;
using SearchPersonApplication = SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson.SearchPersonResult;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional.Mappings
{
    /// <summary>
    /// Based on the application layer DTOs to configure AutoMapper, without this, AutoMapper will not know how to map between these classes
    /// </summary>
    public class HealthProfessionalProfile : Profile
    {
        /// <summary>
        /// Each CreateMap works in one direction only, with the source type first and the
        /// destination second. A reverse conversion would need its own entry.
        /// </summary>
        public HealthProfessionalProfile()
        {
            // The outward maps cover the professional, person, specialty, user, account relation
            // and Active Directory configuration types. When a member of one of these types has
            // another of them as its type, AutoMapper uses the matching map listed here for that
            // member.
            CreateMap<HealthProfessionalApplication, GetHealthProfessional>();
            CreateMap<PersonApplication, GetPerson>();
            CreateMap<PersonSpecialtyApplication, GetPersonSpecialty>();
            CreateMap<UserApplication, GetUser>();
            CreateMap<UserAccountRelationApplication, GetUserAccountRelation>();
            CreateMap<UserActiveDirectoryConfigurationApplication, GetUserActiveDirectoryConfiguration>();
            // From here the direction flips: contract input types are the source and command types
            // are the destination.
            CreateMap<CreatePersonSpecialty, CreatePersonSpecialtyApplication>();
            // The mapper skips SecondaryAccountsIds on the command type, so it keeps whatever
            // value the destination starts with, and any code that needs it must set it after
            // mapping. Without the Ignore, configuration validation would report it if no source
            // member matches.
            CreateMap<CreateUserAccountRelation, CreateUserAccountRelationApplication>()
                .ForMember(x => x.SecondaryAccountsIds, opt => opt.Ignore());
            CreateMap<CreateActiveDirectoryConfiguration, CreateActiveDirectoryConfigurationApplication>();
            CreateMap<AddActiveDirectoryConfiguration, AddActiveDirectoryConfigurationApplication>();
            CreateMap<UpdatePersonSpecialty, UpdatePersonSpecialtyApplication>();
            // Search results go outward again, from the application SearchPersonResult to the
            // contract type of the same name.
            CreateMap<SearchPersonApplication, SearchPersonResult>();
        }
    }
}
