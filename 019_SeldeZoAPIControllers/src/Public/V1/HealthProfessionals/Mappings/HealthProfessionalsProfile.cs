/*
 * Registers AutoMapper maps from the health-professional query results in the application layer to
 * the public contract models that share their class names. The using aliases keep the two sets
 * apart, so each CreateMap names the application type first and the fully qualified contract type
 * second.
 */
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;
using GetHealthProfessional = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.HealthProfessional;
using GetPerson = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.Person;
using GetPersonSpecialty = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.PersonSpecialty;
using GetUser = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.User;
using GetUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.UserAccountRelation;
using GetUserActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.UserActiveDirectoryConfiguration;
using SearchPersonResult = SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson.SearchPersonResult;

namespace SeldeZo.API.Controllers.Public.V1.HealthProfessionals.Mappings
{
    /// <summary>
    /// AutoMapper profile to handle mapping between Application.Services.HealthProfessional.Query results and Contracts.Public.V1.Models.HealthProfessionals classes
    /// </summary>
    /// <seealso cref="Profile" />
    public class HealthProfessionalsProfile : Profile
    {
        /// <summary>
        /// AutoMapper reads these maps when the profile is added to its configuration, and each map
        /// is one-way, from application type to contract, matching members by name.
        /// </summary>
        public HealthProfessionalsProfile()
        {
            // If any type mapped here appears as a member of another mapped type, AutoMapper
            // reuses the map declared here for that member.
            CreateMap<GetHealthProfessional, Contracts.Public.V1.Models.HealthProfessionals.GetHealthProfessional>();
            CreateMap<GetPerson, Contracts.Public.V1.Models.HealthProfessionals.GetPerson>();
            CreateMap<GetPersonSpecialty, Contracts.Public.V1.Models.HealthProfessionals.GetPersonSpecialty>();
            CreateMap<GetUser, Contracts.Public.V1.Models.HealthProfessionals.GetUser>();
            CreateMap<GetUserAccountRelation, Contracts.Public.V1.Models.HealthProfessionals.GetUserAccountRelation>();
            CreateMap<GetUserActiveDirectoryConfiguration, Contracts.Public.V1.Models.HealthProfessionals.GetUserActiveDirectoryConfiguration>();

            // SearchPersonResult comes from the SearchPerson query, while the six maps above come
            // from the GetHealthProfessional query.
            CreateMap<SearchPersonResult, Contracts.Public.V1.Models.HealthProfessionals.SearchPersonResult>();
        }
    }
}
