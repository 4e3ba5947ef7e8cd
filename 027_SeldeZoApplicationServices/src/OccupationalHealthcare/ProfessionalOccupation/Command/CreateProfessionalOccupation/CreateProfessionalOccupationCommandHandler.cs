/*
 * Creates a professional occupation when its code is not yet taken. The handler looks the code up
 * in the repository and, if it finds a match, returns a duplicated_code error carrying that code.
 * Otherwise it builds the domain object, adds it, commits the unit of work and returns the new Pk.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Command.CreateProfessionalOccupation
{
    public class CreateProfessionalOccupationCommandHandler :
        IRequestHandler<CreateProfessionalOccupationCommand, ServiceResponse<Guid>>
    {
        private IProfessionalOccupationsRepository professionalOccupationsRepository;
        private IUnitOfWork unitOfWork;

        public CreateProfessionalOccupationCommandHandler(
            IProfessionalOccupationsRepository professionalOccupationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.professionalOccupationsRepository = professionalOccupationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateProfessionalOccupationCommand request, CancellationToken cancellationToken)
        {
            var professionalOccupation = await this.professionalOccupationsRepository.GetByCodeAsync(request.Code);

            // An existing row with the same code stops the request before anything is added. A
            // repeated call with code "X" therefore returns an error whose detail is "X".
            if (professionalOccupation != null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateProfessionalOccupationCommandErrorCode.duplicated_code, request.Code));
            }

            professionalOccupation = SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation.Create(request.Code, request.Name);

            this.professionalOccupationsRepository.Add(professionalOccupation);

            // The commit comes after the add so the new occupation is part of what is committed,
            // and the Pk is read only after the commit.
            await this.unitOfWork.CommitAsync();
            
            return ServiceResponse<Guid>.Success(professionalOccupation.Pk);
        }
    }
}
