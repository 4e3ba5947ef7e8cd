/*
 * Lists human body parts through the injected repository rather than a direct SQL query, copying
 * each entity's Id and Name into the reply shape. It then sorts by name in memory and returns a
 * success.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListHumanBodyParts
{
    using API.Services.Responses;
    using SeldeZo.Domain.OperatingRoom.Repositories;
    using MediatR;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ListHumanBodyPartsQueryHandler : IRequestHandler<ListHumanBodyPartsQuery, ServiceResponse<List<HumanBodyPart>>>
    {
        private readonly IHumanBodyPartsRepository humanBodyPartsRepository;

        public ListHumanBodyPartsQueryHandler(IHumanBodyPartsRepository humanBodyPartsRepository)
        {
            this.humanBodyPartsRepository = humanBodyPartsRepository;
        }

        public async Task<ServiceResponse<List<HumanBodyPart>>> Handle(ListHumanBodyPartsQuery request, CancellationToken cancellationToken)
        {
            // The projection runs before the sort, so ordering uses the copied Name with the
            // default culture-sensitive comparer; an empty repository result gives an empty
            // success list.
            return ServiceResponse<List<HumanBodyPart>>.Success(
                (await humanBodyPartsRepository.ListAllAsync()).Select(s => new HumanBodyPart()
                {
                    Id = s.Id,
                    Name = s.Name
                }).ToList()
                .OrderBy(x => x.Name).ToList());
        }
    }
}
