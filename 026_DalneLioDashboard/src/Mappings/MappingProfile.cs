/*
 * Defines AutoMapper conversions in two directions. API models become view models for display and
 * editing, and submitted create and manage view models become the request models sent to the API.
 * Members with the same name map automatically.
 */
using AutoMapper;
using DalneLio.Dashboard.Models;
using DalneLio.Dashboard.ViewModels;
using System.Linq;

namespace DalneLio.Dashboard.Mappings
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            CreateMap<Client, ClientViewModel>();
            CreateMap<Scope, ScopeViewModel>();
            CreateMap<Resource, ResourceWithScopesViewModel>()
                .ForMember(x => x.Scopes, opt => opt.MapFrom(x => x.Scopes.Select(y => new ScopeViewModel { Name = y })));

            // OriginalClientId keeps the id the client was loaded under, so ClientId can be edited
            // while the old id is still known.
            CreateMap<ClientDetail, ManageClientViewModel>()
                .ForMember(x => x.OriginalClientId, opt => opt.MapFrom(x => x.ClientId));

            CreateMap<Scope, ManageScopeViewModel>()
                .ForMember(x => x.OriginalScope, opt => opt.MapFrom(x => x.Name));

            CreateMap<CreateClientViewModel, CreateClient>();
            CreateMap<CreateScopeViewModel, CreateScope>();

            CreateMap<ManageClientViewModel, UpdateClient>()
                .ForMember(x => x.NewSecret, opt => opt.MapFrom(x => x.Secret));
            CreateMap<ManageScopeViewModel, UpdateScope>();
        }
    }
}
