/*
 * Records a patient's absence period with a reason, but only if the repository finds no existing
 * absence for the same patient id and start date. The handler builds the domain object, adds it to
 * the repository, and then commits the unit of work. The new Pk is read only after the commit.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Absent.Command.CreatePatientAbsent
{
    public class CreatePatientAbsentCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreatePatientAbsentCommand(Guid absentReasonPk, int patientid, DateTime startDate, DateTime endDate)
        {
            AbsentReasonPk = absentReasonPk;
            PatientId = patientid;
            StartDate = startDate;
            EndDate = endDate;
        }
        public Guid AbsentReasonPk { get; }
        public int PatientId { get; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
    }
    public class CreatePatientAbsentCommandHandler : IRequestHandler<CreatePatientAbsentCommand, ServiceResponse<Guid>>
    {
        private Domain.OccupationalHealthcare.Repositories.IPatientAbsentsRepository patientAbsentsRepository;
        private API.UnitOfWork.IUnitOfWork unitOfWork;

        public CreatePatientAbsentCommandHandler(
            Domain.OccupationalHealthcare.Repositories.IPatientAbsentsRepository patientAbsentsRepository,
            API.UnitOfWork.IUnitOfWork unitOfWork)
        {
            this.patientAbsentsRepository = patientAbsentsRepository;
            this.unitOfWork = unitOfWork;
        }
        public async System.Threading.Tasks.Task<ServiceResponse<System.Guid>> Handle(CreatePatientAbsentCommand request, System.Threading.CancellationToken cancellationToken)
        {
            var patientAbsent = await patientAbsentsRepository.GetByPatientAndDateAsync(request.PatientId, request.StartDate);
            if (patientAbsent != null)
            {
                // The error detail joins the patient id and the start date formatted as
                // yyyy-MM-dd. For example, patient 42 gives a detail that starts with "42-". The
                // end date plays no part in the duplicate check.
                return ServiceResponse<System.Guid>.Error(new ServiceErrorDetail(CreatePatientAbsentCommandErrorCode.duplicated_absent, $"{request.PatientId}-{request.StartDate:yyyy-MM-dd}"));
            }
            // Building the domain object is left to PatientAbsent.Create, and no dates are checked
            // here, for example whether EndDate comes before StartDate.
            patientAbsent = Domain.OccupationalHealthcare.Models.PatientAbsent.Create(request.AbsentReasonPk, request.PatientId, request.StartDate, request.EndDate);
            await patientAbsentsRepository.AddAsync(patientAbsent);
            // AddAsync only stages the entity. The commit writes it, and only then is Pk returned
            // as the new absence's id.
            await unitOfWork.CommitAsync();
            return ServiceResponse<System.Guid>.Success(patientAbsent.Pk);
        }
    }
}
