/*
 * Creates a WorkLocal from a CreateWorkLocalCommand. It looks up the code first and refuses a
 * duplicate with a duplicated_code error that carries that code. Otherwise it builds the entity
 * through WorkLocal.Create, registers it with the repository and commits the unit of work. It then
 * returns the new Pk.
 */
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using API.Services.Responses;
using API.UnitOfWork;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Command.CreateWorkLocal
{
    public class CreateWorkLocalCommandHandler : IRequestHandler<CreateWorkLocalCommand, ServiceResponse<Guid>>
    {
        private IWorkLocalsRepository professionalStatesRepository;
        private IUnitOfWork unitOfWork;

        public CreateWorkLocalCommandHandler(IWorkLocalsRepository professionalStatesRepository, IUnitOfWork unitOfWork)
        {
            this.professionalStatesRepository = professionalStatesRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateWorkLocalCommand request, CancellationToken cancellationToken)
        {
            var professionalState = await professionalStatesRepository.GetByCodeAsync(request.Code);
            // A code match makes the request fail with nothing written; what counts as a match is
            // whatever GetByCodeAsync applies.
            if (professionalState != null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateWorkLocalCommandErrorCode.duplicated_code, request.Code));
            }

            professionalState = Domain.OccupationalHealthcare.Models.WorkLocal.Create(request.Code, request.Name);

            this.professionalStatesRepository.Add(professionalState);
            await this.unitOfWork.CommitAsync();

            return ServiceResponse<Guid>.Success(professionalState.Pk);
        }
    }
}
