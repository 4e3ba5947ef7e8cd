/*
 * Creates a professional category from a name alone. The handler refuses a name that is already
 * stored and builds the category through its factory. It stages the category with the repository's
 * synchronous Add and commits through the unit of work, returning the new category's Guid Pk.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalCategory.Command.CreateProfessionalCategory
{
    public class CreateProfessionalCategoryCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateProfessionalCategoryCommand(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class CreateProfessionalCategoryCommandHandler : IRequestHandler<CreateProfessionalCategoryCommand, ServiceResponse<Guid>>
    {
        private IProfessionalCategoriesRepository professionalStatesRepository;
        private IUnitOfWork unitOfWork;

        public CreateProfessionalCategoryCommandHandler(IProfessionalCategoriesRepository professionalStatesRepository, IUnitOfWork unitOfWork)
        {
            this.professionalStatesRepository = professionalStatesRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateProfessionalCategoryCommand request, CancellationToken cancellationToken)
        {
            // The name is the uniqueness key here. A match returns duplicated_name carrying the
            // name and stages nothing.
            var state = await professionalStatesRepository.GetByNameAsync(request.Name);
            if (state != null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateProfessionalCategoryCommandErrorCode.duplicated_name, request.Name));
            }

            state = Domain.OccupationalHealthcare.Models.ProfessionalCategory.Create(request.Name);

            professionalStatesRepository.Add(state);

            await unitOfWork.CommitAsync();

            // Pk is taken from the instance after the commit, with no reload by name.
            return ServiceResponse<Guid>.Success(state.Pk);
        }
    }
}
