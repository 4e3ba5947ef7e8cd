/*
 * Creates an absent reason from a code and a name, and refuses a code that already exists. The
 * repository lookup by code runs first. Then the domain object is created, added, and committed,
 * and its Pk is returned.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.AbsentReason.Command.CreateAbsentReason
{
    public class CreateAbsentReasonCommand : IRequest<ServiceResponse<System.Guid>>
    {
        public CreateAbsentReasonCommand(string code, string name)
        {
            Code = code;
            Name = name;
        }
        public string Code { get; }
        public string Name { get; }
    }
    public class CreateAbsentReasonCommandHandler : IRequestHandler<CreateAbsentReasonCommand, ServiceResponse<System.Guid>>
    {
        private Domain.OccupationalHealthcare.Repositories.IAbsentReasonsRepository absentReasonsRepository;
        private API.UnitOfWork.IUnitOfWork unitOfWork;

        public CreateAbsentReasonCommandHandler(
            Domain.OccupationalHealthcare.Repositories.IAbsentReasonsRepository absentReasonsRepository,
            API.UnitOfWork.IUnitOfWork unitOfWork)
        {
            this.absentReasonsRepository = absentReasonsRepository;
            this.unitOfWork = unitOfWork;
        }
        public async System.Threading.Tasks.Task<ServiceResponse<System.Guid>> Handle(CreateAbsentReasonCommand request, System.Threading.CancellationToken cancellationToken)
        {
            // Duplicates are detected only through GetByCodeAsync. The name is not checked, so two
            // reasons can share a name if their codes differ.
            var absentReason = await absentReasonsRepository.GetByCodeAsync(request.Code);
            if (absentReason != null)
            {
                // A duplicate returns duplicated_code with the offending code as the detail, and
                // nothing is added or committed.
                return ServiceResponse<System.Guid>.Error(new ServiceErrorDetail(CreateAbsentReasonCommandErrorCode.duplicated_code, request.Code));
            }
            absentReason = Domain.OccupationalHealthcare.Models.AbsentReason.Create(request.Code, request.Name);
            absentReasonsRepository.Add(absentReason);
            // Add stages the new reason, and CommitAsync writes it. Pk is returned only after the
            // commit succeeds.
            await unitOfWork.CommitAsync();
            return ServiceResponse<System.Guid>.Success(absentReason.Pk);
        }
    }
}
