/*
 * Records a new sick leave unless the patient already has one starting on the same date. The
 * handler asks the repository for a sick leave by patient and start date, and returns a
 * duplicated_sick_leave error if one exists. Otherwise it creates the entity from every request
 * field, adds it, commits and returns its Pk.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Command.CreateSickLeave
{
    public class CreateSickLeaveCommandHandler :
        IRequestHandler<CreateSickLeaveCommand, ServiceResponse<Guid>>
    {
        private ISickLeavesRepository sickLeavesRepository;
        private IUnitOfWork unitOfWork;

        public CreateSickLeaveCommandHandler(
            ISickLeavesRepository sickLeavesRepository,
            IUnitOfWork unitOfWork)
        {
            this.sickLeavesRepository = sickLeavesRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateSickLeaveCommand request, CancellationToken cancellationToken)
        {
            var sickLeave = await this.sickLeavesRepository.GetByPatientAndDateAsync(request.PatientId, request.StartDate);

            if (sickLeave != null)
            {
                // The detail joins the patient id and the start date. For patient 42 it is "42-"
                // followed by the date as yyyy-MM-dd, with no time of day.
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateSickLeaveCommandErrorCode.duplicated_sick_leave, $"{request.PatientId}-{request.StartDate:yyyy-MM-dd}"));
            }

            sickLeave = SickLeave.Create(
                request.SickLeaveIssueMotiveId,
                request.PatientId, 
                request.StartDate, 
                request.EndDate, 
                request.NumberOfDays, 
                request.IsWorkAccident, 
                request.WorkAccidentAbsentNumberOfHours, 
                request.WorkAccidentDateTime, 
                request.UserId);

            await this.sickLeavesRepository.AddAsync(sickLeave);

            // The commit comes after AddAsync so the new sick leave is included, and the Pk is
            // read after the commit.
            await this.unitOfWork.CommitAsync();
            
            return ServiceResponse<Guid>.Success(sickLeave.Pk);
        }
    }
}
