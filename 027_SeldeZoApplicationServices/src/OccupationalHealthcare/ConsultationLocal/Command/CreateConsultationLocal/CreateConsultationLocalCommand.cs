/*
 * Creates a consultation local through MediatR. The command carries a name, a code and two
 * organization ids. The handler rejects a code that is already in use, builds the entity with
 * three fixed key literals, and saves it through the repository and unit of work. It then reads
 * the local back by code to return its int Id. The code is used both for the duplicate check and
 * for that reload, so it must identify a single row.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.Extensions.Options;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ConsultationLocal.Command.CreateConsultationLocal
{
    public class CreateConsultationLocalCommand : IRequest<ServiceResponse<int>>
    {
        public CreateConsultationLocalCommand(string name, string code, int organizationId, int organicUnitId)
        {
            Name = name;
            Code = code;
            OrganizationId = organizationId;
            OrganicUnitId = organicUnitId;
        }

        public string Name { get; }
        public string Code { get; }
        public int OrganizationId { get; }
        public int OrganicUnitId { get; }
    }

    public class CreateConsultationLocalCommandHandler : IRequestHandler<CreateConsultationLocalCommand, ServiceResponse<int>>
    {
        private readonly IConsultationLocalsRepository consultationLocalsRepository;
        private readonly IUnitOfWork unitOfWork;

        public CreateConsultationLocalCommandHandler(IConsultationLocalsRepository consultationLocalsRepository, IUnitOfWork unitOfWork)
        {
            this.consultationLocalsRepository = consultationLocalsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<int>> Handle(CreateConsultationLocalCommand request, CancellationToken cancellationToken)
        {
            // A match on the code ends the request with a duplicated_code error carrying that
            // code, and nothing is added.
            var local = await consultationLocalsRepository.GetByCodeAsync(request.Code);
            if (local != null)
            {
                return ServiceResponse<int>.Error(new ServiceErrorDetail(CreateConsultationLocalCommandErrorCode.duplicated_code, request.Code));
            }

            // The first and third literals are the same values that the WHERE clause of
            // SearchConsultationLocalsQuery requires. A local created with other values would not
            // appear in that search.
            local = Domain.OccupationalHealthcare.Models.ConsultationLocal.Create(request.Name, request.Code, Guid.Parse("FF49F6E7-D540-4D48-ADDE-3CA37A3BB349"),
                request.OrganizationId, request.OrganicUnitId, Guid.Parse("CF0E3A23-AC2B-468A-AC52-6E758C4204AC"),
                Guid.Parse("4CF590B1-6CAD-4D31-B054-AA1335F77A4C"));
            await consultationLocalsRepository.AddAsync(local);

            await unitOfWork.CommitAsync();

            // The local is reloaded after the commit to get its stored Id; the instance created
            // above is not read for it.
            local = await consultationLocalsRepository.GetByCodeAsync(request.Code);

            await unitOfWork.CommitAsync();

            return ServiceResponse<int>.Success(local.Id);
        }
    }
}
