/*
 * Creates a professional state after checking that its code is unused. It queries the repository
 * by code and returns a duplicated_code error with that code when a state already exists.
 * Otherwise it creates the domain object, adds it, commits the unit of work and returns the new
 * Pk.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Command.CreateProfessionalState
{
    public class CreateProfessionalStateCommandHandler :
        IRequestHandler<CreateProfessionalStateCommand, ServiceResponse<Guid>>
    {
        private IProfessionalStatesRepository professionalStatesRepository;
        private IUnitOfWork unitOfWork;

        public CreateProfessionalStateCommandHandler(
            IProfessionalStatesRepository professionalStatesRepository,
            IUnitOfWork unitOfWork)
        {
            this.professionalStatesRepository = professionalStatesRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateProfessionalStateCommand request, CancellationToken cancellationToken)
        {
            var professionalState = await this.professionalStatesRepository.GetByCodeAsync(request.Code);

            // A match on code ends the request with an error and leaves the repository untouched.
            if (professionalState != null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateProfessionalStateCommandErrorCode.duplicated_code, request.Code));
            }

            professionalState = SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState.Create(request.Code, request.Name);

            this.professionalStatesRepository.Add(professionalState);

            // The commit comes after the add so the new state is part of it, and the returned Pk
            // is read afterwards.
            await this.unitOfWork.CommitAsync();
            
            return ServiceResponse<Guid>.Success(professionalState.Pk);
        }
    }
}
