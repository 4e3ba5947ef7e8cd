/*
 * Creates a sick leave issue motive when no motive has the same code. The handler checks the
 * repository by code and returns a duplicated_code error carrying the code on a match. Otherwise
 * it creates the motive, awaits AddAsync, commits the unit of work and returns the int Id.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Command.CreateSickLeaveEmissionMotive
{
    public class CreateSickLeaveIssueMotiveCommandHandler :
        IRequestHandler<CreateSickLeaveIssueMotiveCommand, ServiceResponse<int>>
    {
        private ISickLeaveIssueMotivesRepository sickLeaveIssueMotivesRepository;
        private IUnitOfWork unitOfWork;

        public CreateSickLeaveIssueMotiveCommandHandler(
            ISickLeaveIssueMotivesRepository sickLeaveIssueMotivesRepository,
            IUnitOfWork unitOfWork)
        {
            this.sickLeaveIssueMotivesRepository = sickLeaveIssueMotivesRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<int>> Handle(CreateSickLeaveIssueMotiveCommand request, CancellationToken cancellationToken)
        {
            var sickLeaveIssueMotive = await this.sickLeaveIssueMotivesRepository.GetByCodeAsync(request.Code);

            // The duplicate check runs before creation, so an existing code never leads to an add
            // or a commit.
            if (sickLeaveIssueMotive != null)
            {
                return ServiceResponse<int>.Error(new ServiceErrorDetail(CreateSickLeaveIssueMotiveCommandErrorCode.duplicated_code, request.Code));
            }

            sickLeaveIssueMotive = SickLeaveIssueMotive.Create(request.Code, request.Name);

            await this.sickLeaveIssueMotivesRepository.AddAsync(sickLeaveIssueMotive);

            await this.unitOfWork.CommitAsync();
            
            // Id is read after CommitAsync, so the value returned is the one the entity holds once
            // the commit has finished.
            return ServiceResponse<int>.Success(sickLeaveIssueMotive.Id);
        }
    }
}
