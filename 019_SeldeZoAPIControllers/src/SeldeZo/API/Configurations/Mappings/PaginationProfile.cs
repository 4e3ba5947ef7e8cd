using AutoMapper;

namespace SeldeZo.API.Configurations.Mappings
{
    /// <summary>
    /// Paged results of the application services become the contracts' paged model: the page values by name and the
    /// items through the map of their own type.
    /// </summary>
    public class PaginationProfile : Profile
    {
        public PaginationProfile()
        {
            CreateMap(typeof(global::API.Pagination.PagedModel<>), typeof(SeldeZo.Contracts.PagedModel<>));
        }
    }
}
